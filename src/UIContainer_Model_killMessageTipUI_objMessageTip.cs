/*
 * Wraps a message tip made of a background image imgDarkBg and a text element txtMessage, found by
 * exact name under the object passed to init and registered background first.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using ShineEngine;

/// <summary>
/// objMessageTip
/// </summary>
public class UIContainer_Model_killMessageTipUI_objMessageTip:UIContainer
{
	public UIImage imgDarkBg;
	public UIText txtMessage;
	public UIContainer_Model_killMessageTipUI_objMessageTip()
	{
		
	}

	public override void init(GameObject obj)
	{
		base.init(obj);

		imgDarkBg=new UIImage();
		imgDarkBg.name="imgDarkBg";
		imgDarkBg.init(obj.transform.Find("imgDarkBg").gameObject);
		registChild(imgDarkBg);

		txtMessage=new UIText();
		txtMessage.name="txtMessage";
		txtMessage.init(obj.transform.Find("txtMessage").gameObject);
		registChild(txtMessage);

	}
}
