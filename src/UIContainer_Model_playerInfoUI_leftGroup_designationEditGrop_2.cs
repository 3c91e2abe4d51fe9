/*
 * Wraps an edit button, a background image and a text, found by exact direct-child names under
 * obj, in that order. A missing name throws. The layout matches designationEditGrop_1 and _3 child
 * for child.
 */
using UnityEngine;
using ShineEngine;

public class UIContainer_Model_playerInfoUI_leftGroup_designationEditGrop_2 : UIContainer
{
	public UIButton btnEdit;
	public UIImage lblBg;
	public UIText lblDesignation;
	
	public override void init(GameObject obj)
	{
		base.init(obj);
		
		btnEdit=new UIButton();
		btnEdit.name="btnEdit";
		btnEdit.init(obj.transform.Find("btnEdit").gameObject);
		registChild(btnEdit);
		
		lblBg=new UIImage();
		lblBg.name="lblBg";
		lblBg.init(obj.transform.Find("lblBg").gameObject);
		registChild(lblBg);
		
		lblDesignation=new UIText();
		lblDesignation.name="lblDesignation";
		lblDesignation.init(obj.transform.Find("lblDesignation").gameObject);
		registChild(lblDesignation);
	}
}
