/*
 * Wires the donate screen. init binds a background image and four role cards, looking each one up
 * by its field's name among the root's direct children. Each part is initialized on that object
 * and then passed to registChild.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using ShineEngine;

public class UIModel_donateUI:UIModel
{
	public UIImage bg;
	public UIElement_donateCardForRole role_1;
	public UIElement_donateCardForRole role_2;
	public UIElement_donateCardForRole role_3;
	public UIElement_donateCardForRole role_4;

	public UIModel_donateUI()
	{
		
	}

	public override void init(GameObject obj)
	{
		base.init(obj);
		
		bg=new UIImage();
		bg.name="bg";
		bg.init(obj.transform.Find("bg").gameObject);
		registChild(bg);
		
		// role_1 to role_4 are four separate fields, not an array, so adding a fifth card needs
		// its own field and its own block here.
		role_1=new UIElement_donateCardForRole();
		role_1.name="role_1";
		role_1.init(obj.transform.Find("role_1").gameObject);
		registChild(role_1);
		
		role_2=new UIElement_donateCardForRole();
		role_2.name="role_2";
		role_2.init(obj.transform.Find("role_2").gameObject);
		registChild(role_2);
		
		role_3=new UIElement_donateCardForRole();
		role_3.name="role_3";
		role_3.init(obj.transform.Find("role_3").gameObject);
		registChild(role_3);
		
		role_4=new UIElement_donateCardForRole();
		role_4.name="role_4";
		role_4.init(obj.transform.Find("role_4").gameObject);
		registChild(role_4);
		
	}
}
