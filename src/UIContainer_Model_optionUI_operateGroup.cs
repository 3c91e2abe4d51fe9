/*
 * Wraps two UIToggle children of obj, found by the exact direct-child names leftHand and
 * rightHand, and registers them after the base setup. A missing name throws.
 */
using UnityEngine;
using ShineEngine;

public class UIContainer_Model_optionUI_operateGroup : UIContainer
{
	public UIToggle leftHand;
	public UIToggle rightHand;
	
	public override void init(GameObject obj)
	{
		base.init(obj);
		
		leftHand=new UIToggle();
		leftHand.name="leftHand";
		leftHand.init(obj.transform.Find("leftHand").gameObject);
		registChild(leftHand);
		
		rightHand=new UIToggle();
		rightHand.name="rightHand";
		rightHand.init(obj.transform.Find("rightHand").gameObject);
		registChild(rightHand);
	}
}
