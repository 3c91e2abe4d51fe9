/*
 * Binds a container to its object and wires four direct children: a background image, a text and
 * two buttons. Each child is found under obj by the same string as its field, initialised on that
 * child object, then registered.
 */
using UnityEngine;
using UnityEngine.UI;
using ShineEngine;


/// <summary>
/// 购买武将对象
/// </summary>
public class UIContainer_Model_skillUI_buyRoleObj:UIContainer
{
	public UIImage imgTxtBg;

	public UIText txtBuy;

	public UIButton btnBuy;

	public UIButton btnUnlock;

	public UIContainer_Model_skillUI_buyRoleObj()
	{
		
	}

	public override void init(GameObject obj)
	{
		base.init(obj);
		
		// Transform.Find returns null when no direct child has this name, so a renamed or missing
		// child makes .gameObject throw here, before registChild runs.
		imgTxtBg=new UIImage();
imgTxtBg.name="imgTxtBg";
		imgTxtBg.init(obj.transform.Find("imgTxtBg").gameObject);
		registChild(imgTxtBg);
		txtBuy=new UIText();
txtBuy.name="txtBuy";
		txtBuy.init(obj.transform.Find("txtBuy").gameObject);
		registChild(txtBuy);
		btnBuy=new UIButton();
btnBuy.name="btnBuy";
		btnBuy.init(obj.transform.Find("btnBuy").gameObject);
		registChild(btnBuy);
		btnUnlock=new UIButton();
btnUnlock.name="btnUnlock";
		btnUnlock.init(obj.transform.Find("btnUnlock").gameObject);
		registChild(btnUnlock);
		
	}
	
}
