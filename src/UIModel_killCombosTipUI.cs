/*
 * Wraps the kill-combo tip. init binds one container, objCombos, to the root's direct child of
 * that name and registers it, so the field is null until init runs.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using ShineEngine;

public class UIModel_killCombosTipUI:UIModel
{
	public UIContainer_Model_killCombosTipUI_objCombos objCombos;
	public UIModel_killCombosTipUI()
	{
		
	}

	public override void init(GameObject obj)
	{
		base.init(obj);
		
		objCombos=new UIContainer_Model_killCombosTipUI_objCombos();
		objCombos.name="objCombos";
		objCombos.init(obj.transform.Find("objCombos").gameObject);
		registChild(objCombos);
		
	}
}
