/*
 * Wraps a timer display made of a background image, an icon image and a text element named
 * txtLeftTime, each found by name as a direct child of the object given to init and registered in
 * that order.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using ShineEngine;

/// <summary>
/// timeObj
/// </summary>
public class UIContainer_Model_fightUI_timeObj:UIContainer
{
	public UIImage timeBg;
	public UIImage timeIcon;
	public UIText txtLeftTime;
	public UIContainer_Model_fightUI_timeObj()
	{
		
	}

	public override void init(GameObject obj)
	{
		base.init(obj);

		timeBg=new UIImage();
		timeBg.name="timeBg";
		timeBg.init(obj.transform.Find("timeBg").gameObject);
		registChild(timeBg);

		timeIcon=new UIImage();
		timeIcon.name="timeIcon";
		timeIcon.init(obj.transform.Find("timeIcon").gameObject);
		registChild(timeIcon);

		txtLeftTime=new UIText();
		txtLeftTime.name="txtLeftTime";
		txtLeftTime.init(obj.transform.Find("txtLeftTime").gameObject);
		registChild(txtLeftTime);

	}
}
