/*
 * Binds three direct children of obj (a text, an image, then a text) after the base setup. A
 * missing name makes Find return null and init throw partway through.
 */
using UnityEngine;
using ShineEngine;

public class UIContainer_Model_oneVsOneUI_objRule : UIContainer
{
	public UIText txtRuleLeft;
	public UIImage imgSp;
	public UIText txtRuleRight;
	
	public override void init(GameObject obj)
	{
		base.init(obj);
		
		txtRuleLeft=new UIText();
		txtRuleLeft.name="txtRuleLeft";
		txtRuleLeft.init(obj.transform.Find("txtRuleLeft").gameObject);
		registChild(txtRuleLeft);
		
		imgSp=new UIImage();
		imgSp.name="imgSp";
		imgSp.init(obj.transform.Find("imgSp").gameObject);
		registChild(imgSp);
		
		txtRuleRight=new UIText();
		txtRuleRight.name="txtRuleRight";
		txtRuleRight.init(obj.transform.Find("txtRuleRight").gameObject);
		registChild(txtRuleRight);
	}
}
