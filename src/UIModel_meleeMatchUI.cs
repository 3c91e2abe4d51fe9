/*
 * Binds the melee match screen's txt text and cancelBt button to the same-named direct children of
 * the root in init, and registers both with registChild.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using ShineEngine;

public class UIModel_meleeMatchUI:UIModel
{
	public UIText txt;
	public UIButton cancelBt;
	public UIModel_meleeMatchUI()
	{
		
	}

	public override void init(GameObject obj)
	{
		base.init(obj);
		
		txt=new UIText();
		txt.name="txt";
		txt.init(obj.transform.Find("txt").gameObject);
		registChild(txt);
		
		cancelBt=new UIButton();
		cancelBt.name="cancelBt";
		cancelBt.init(obj.transform.Find("cancelBt").gameObject);
		registChild(cancelBt);
		
	}
}
