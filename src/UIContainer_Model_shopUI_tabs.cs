/*
 * Wraps four button children of obj (tabAll, tabDiamond, tabBox and tabGift), registering them in
 * that order after the base setup. Each name must exist as a direct child, or init throws and
 * leaves the later tabs null.
 */
using UnityEngine;
using ShineEngine;

public class UIContainer_Model_shopUI_tabs : UIContainer
{
	public UIButton tabAll;
	public UIButton tabDiamond;
	public UIButton tabBox;
	public UIButton tabGift;
	
	public override void init(GameObject obj)
	{
		base.init(obj);
		
		tabAll=new UIButton();
		tabAll.name="tabAll";
		tabAll.init(obj.transform.Find("tabAll").gameObject);
		registChild(tabAll);
		
		tabDiamond=new UIButton();
		tabDiamond.name="tabDiamond";
		tabDiamond.init(obj.transform.Find("tabDiamond").gameObject);
		registChild(tabDiamond);
		
		tabBox=new UIButton();
		tabBox.name="tabBox";
		tabBox.init(obj.transform.Find("tabBox").gameObject);
		registChild(tabBox);
		
		tabGift=new UIButton();
		tabGift.name="tabGift";
		tabGift.init(obj.transform.Find("tabGift").gameObject);
		registChild(tabGift);
	}
}
