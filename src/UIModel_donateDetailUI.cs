/*
 * Binds the donate-detail layout. init takes the root GameObject and handles each public field the
 * same way: it creates a wrapper, gives it the field's name, attaches it to the direct child of
 * that name under the root, and passes it to registChild. The constructor does nothing, so every
 * field stays null until init runs. Fields are filled in declaration order, and registChild is
 * called in that same order.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using ShineEngine;

public class UIModel_donateDetailUI:UIModel
{
	public UIImage grayBg;
	public UIImage light;
	public UIImage Image;
	public UISkeletonGraphic role;
	public UIElement_donateItem item_1;
	public UIElement_donateItem item_2;
	public UIElement_donateItem item_3;
	public UIElement_donateItem item_4;
	public UIButton btnBack;
	public UISkeletonGraphic weapon;
	public UIModel_donateDetailUI()
	{
		
	}

	public override void init(GameObject obj)
	{
		base.init(obj);
		
		grayBg=new UIImage();
		grayBg.name="grayBg";
		// Transform.Find with a name that has no '/' searches only obj's direct children and
		// returns null when none matches. A renamed or missing 'grayBg' child therefore makes the
		// .gameObject access throw a NullReferenceException.
		grayBg.init(obj.transform.Find("grayBg").gameObject);
		registChild(grayBg);
		
		light=new UIImage();
		light.name="light";
		light.init(obj.transform.Find("light").gameObject);
		registChild(light);
		
		Image=new UIImage();
		Image.name="Image";
		Image.init(obj.transform.Find("Image").gameObject);
		registChild(Image);
		
		role=new UISkeletonGraphic();
		role.name="role";
		role.init(obj.transform.Find("role").gameObject);
		registChild(role);
		
		item_1=new UIElement_donateItem();
		item_1.name="item_1";
		item_1.init(obj.transform.Find("item_1").gameObject);
		registChild(item_1);
		
		item_2=new UIElement_donateItem();
		item_2.name="item_2";
		item_2.init(obj.transform.Find("item_2").gameObject);
		registChild(item_2);
		
		item_3=new UIElement_donateItem();
		item_3.name="item_3";
		item_3.init(obj.transform.Find("item_3").gameObject);
		registChild(item_3);
		
		item_4=new UIElement_donateItem();
		item_4.name="item_4";
		item_4.init(obj.transform.Find("item_4").gameObject);
		registChild(item_4);
		
		btnBack=new UIButton();
		btnBack.name="btnBack";
		btnBack.init(obj.transform.Find("btnBack").gameObject);
		registChild(btnBack);
		
		weapon=new UISkeletonGraphic();
		weapon.name="weapon";
		weapon.init(obj.transform.Find("weapon").gameObject);
		registChild(weapon);
		
	}
}
