/*
 * Wraps one head group of a large tip: a background image, an icon image and a name text. Each is
 * found by exact name as a direct child of the object passed to init and registered in that order,
 * using the same three child names as the right-hand group.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using ShineEngine;

/// <summary>
/// objBigTip(objLeftHead)
/// </summary>
public class UIContainer_Model_killTitleTipUI_objBigTip_objLeftHead:UIContainer
{
	public UIImage imgBg;
	public UIImage imgIcon;
	public UIText txtName;
	public UIContainer_Model_killTitleTipUI_objBigTip_objLeftHead()
	{
		
	}

	public override void init(GameObject obj)
	{
		base.init(obj);

		imgBg=new UIImage();
		imgBg.name="imgBg";
		imgBg.init(obj.transform.Find("imgBg").gameObject);
		registChild(imgBg);

		imgIcon=new UIImage();
		imgIcon.name="imgIcon";
		imgIcon.init(obj.transform.Find("imgIcon").gameObject);
		registChild(imgIcon);

		txtName=new UIText();
		txtName.name="txtName";
		txtName.init(obj.transform.Find("txtName").gameObject);
		registChild(txtName);

	}
}
