/*
 * Wraps the kill-message tip. init binds its one container, objMessageTip, to the same-named
 * direct child of the root and registers it, so the field is null before init runs.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using ShineEngine;

public class UIModel_killMessageTipUI:UIModel
{
	public UIContainer_Model_killMessageTipUI_objMessageTip objMessageTip;

	public UIModel_killMessageTipUI()
	{
		
	}

	public override void init(GameObject obj)
	{
		base.init(obj);
		
		objMessageTip=new UIContainer_Model_killMessageTipUI_objMessageTip();
		objMessageTip.name="objMessageTip";
		objMessageTip.init(obj.transform.Find("objMessageTip").gameObject);
		registChild(objMessageTip);
		
	}
}
