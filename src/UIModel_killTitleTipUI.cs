/*
 * Wraps the kill-title tip. init binds one container, objBigTip, to the root's direct child of
 * that name and registers it, so the field is null until init runs.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using ShineEngine;

public class UIModel_killTitleTipUI:UIModel
{
	public UIContainer_Model_killTitleTipUI_objBigTip objBigTip;
	public UIModel_killTitleTipUI()
	{
		
	}

	public override void init(GameObject obj)
	{
		base.init(obj);
		
		objBigTip=new UIContainer_Model_killTitleTipUI_objBigTip();
		objBigTip.name="objBigTip";
		objBigTip.init(obj.transform.Find("objBigTip").gameObject);
		registChild(objBigTip);
		
	}
}
