/*
 * Binds a UIModel root with one text child, numTxt, found directly under obj after base.init,
 * initialised on it and registered.
 */
using UnityEngine;
using UnityEngine.UI;
using ShineEngine;


/// <summary>
/// damageNumUI(自动化生成，请勿修改)
/// </summary>
public class UIModel_damageNumUI:UIModel
{
	public UIText numTxt;

	public UIModel_damageNumUI()
	{
		
	}

	public override void init(GameObject obj)
	{
		base.init(obj);
		
		numTxt=new UIText();
numTxt.name="numTxt";
		numTxt.init(obj.transform.Find("numTxt").gameObject);
		registChild(numTxt);
		
	}
	
}
