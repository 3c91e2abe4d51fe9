/*
 * Wraps the bg image and lblText text found directly under obj, in that order, after the base
 * setup. A missing name throws during init.
 */
using UnityEngine;
using ShineEngine;

public class UIContainer_Model_playerInfoUI_rightGroup_gameTimesGroup : UIContainer
{
	public UIImage bg;
	public UIText lblText;
	
	public override void init(GameObject obj)
	{
		base.init(obj);
		
		bg=new UIImage();
		bg.name="bg";
		bg.init(obj.transform.Find("bg").gameObject);
		registChild(bg);
		
		lblText=new UIText();
		lblText.name="lblText";
		lblText.init(obj.transform.Find("lblText").gameObject);
		registChild(lblText);
	}
}
