/*
 * Wraps an edit button and a name text, found as direct children btnEdit and lblName of obj, after
 * the base setup. A missing name throws.
 */
using UnityEngine;
using ShineEngine;

public class UIContainer_Model_playerInfoUI_leftGroup_nameEditGrop : UIContainer
{
	public UIButton btnEdit;
	public UIText lblName;
	
	public override void init(GameObject obj)
	{
		base.init(obj);
		
		btnEdit=new UIButton();
		btnEdit.name="btnEdit";
		btnEdit.init(obj.transform.Find("btnEdit").gameObject);
		registChild(btnEdit);
		
		lblName=new UIText();
		lblName.name="lblName";
		lblName.init(obj.transform.Find("lblName").gameObject);
		registChild(lblName);
	}
}
