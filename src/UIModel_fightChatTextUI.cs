/*
 * Binds the single text child named 'txt' under the root object to the txt field when init runs,
 * and registers it.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using ShineEngine;

public class UIModel_fightChatTextUI:UIModel
{
	public UIText txt;
	public UIModel_fightChatTextUI()
	{
		
	}

	public override void init(GameObject obj)
	{
		base.init(obj);
		
		txt=new UIText();
		txt.name="txt";
		txt.init(obj.transform.Find("txt").gameObject);
		registChild(txt);
		
	}
}
