/*
 * Binds four UIElement_itemGrid children of a UIModel root, each found under obj by the name its
 * field carries, initialised on that child and registered in order.
 */
using UnityEngine;
using UnityEngine.UI;
using ShineEngine;


/// <summary>
/// bagUI(自动化生成，请勿修改)
/// </summary>
public class UIModel_bagUI:UIModel
{
	public UIElement_itemGrid g0;

	public UIElement_itemGrid g1;

	public UIElement_itemGrid g2;

	public UIElement_itemGrid g4;

	public UIModel_bagUI()
	{
		
	}

	public override void init(GameObject obj)
	{
		base.init(obj);
		
		// Each grid element gets its own child object; a missing child makes .gameObject throw on
		// Find's null result before registChild is reached.
		g0=new UIElement_itemGrid();
g0.name="g0";
		g0.init(obj.transform.Find("g0").gameObject);
		registChild(g0);
		g1=new UIElement_itemGrid();
g1.name="g1";
		g1.init(obj.transform.Find("g1").gameObject);
		registChild(g1);
		g2=new UIElement_itemGrid();
g2.name="g2";
		g2.init(obj.transform.Find("g2").gameObject);
		registChild(g2);
		g4=new UIElement_itemGrid();
g4.name="g4";
		g4.init(obj.transform.Find("g4").gameObject);
		registChild(g4);
		
	}
	
}
