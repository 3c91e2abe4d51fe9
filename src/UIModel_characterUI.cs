/*
 * Binds three children of a UIModel root: a background image, a scroll view typed to
 * UIElement_roleGrid items and a nested tabs container. Each is found by name under obj,
 * initialised and registered.
 */
using UnityEngine;
using UnityEngine.UI;
using ShineEngine;


/// <summary>
/// characterUI(自动化生成，请勿修改)
/// </summary>
public class UIModel_characterUI:UIModel
{
	public UIImage bg;

	public UISScrollView<UIElement_roleGrid> characterPage;

	public UIContainer_Model_characterUI_tabs tabs;

	public UIModel_characterUI()
	{
		
	}

	public override void init(GameObject obj)
	{
		base.init(obj);
		
		bg=new UIImage();
bg.name="bg";
		bg.init(obj.transform.Find("bg").gameObject);
		registChild(bg);
		// The scroll view takes UIElement_roleGrid as its type argument, but it is bound like any
		// other child: name, init on its own object, then registChild.
		characterPage=new UISScrollView<UIElement_roleGrid>();
characterPage.name="characterPage";
		characterPage.init(obj.transform.Find("characterPage").gameObject);
		registChild(characterPage);
		tabs=new UIContainer_Model_characterUI_tabs();
tabs.name="tabs";
		tabs.init(obj.transform.Find("tabs").gameObject);
		registChild(tabs);
		
	}
	
}
