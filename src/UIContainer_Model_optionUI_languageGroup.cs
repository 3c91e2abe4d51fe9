/*
 * Wraps two UIToggle children of obj, found by the exact direct-child names chinese and english,
 * and registers them after the base setup. A missing name throws.
 */
using UnityEngine;
using ShineEngine;

public class UIContainer_Model_optionUI_languageGroup : UIContainer
{
	public UIToggle chinese;
	public UIToggle english;
	
	public override void init(GameObject obj)
	{
		base.init(obj);
		
		chinese=new UIToggle();
		chinese.name="chinese";
		chinese.init(obj.transform.Find("chinese").gameObject);
		registChild(chinese);
		
		english=new UIToggle();
		english.name="english";
		english.init(obj.transform.Find("english").gameObject);
		registChild(english);
	}
}
