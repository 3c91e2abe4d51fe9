/*
 * Binds five children of a UIModel root: two images, an input field and two buttons. Each is found
 * by name under obj, initialised on that child object and registered in order.
 */
using UnityEngine;
using UnityEngine.UI;
using ShineEngine;


/// <summary>
/// changeNameUI(自动化生成，请勿修改)
/// </summary>
public class UIModel_changeNameUI:UIModel
{
	public UIImage imgBlock;

	public UIImage bg;

	public UIInputField nameInput;

	public UIButton btnCancle;

	public UIButton btnSure;

	public UIModel_changeNameUI()
	{
		
	}

	public override void init(GameObject obj)
	{
		base.init(obj);
		
		imgBlock=new UIImage();
imgBlock.name="imgBlock";
		imgBlock.init(obj.transform.Find("imgBlock").gameObject);
		registChild(imgBlock);
		bg=new UIImage();
bg.name="bg";
		bg.init(obj.transform.Find("bg").gameObject);
		registChild(bg);
		// nameInput is a UIInputField that this init only binds; it sets no text limit and no
		// handler.
		nameInput=new UIInputField();
nameInput.name="nameInput";
		nameInput.init(obj.transform.Find("nameInput").gameObject);
		registChild(nameInput);
		// btnCancle is registered before btnSure here, the reverse of the alert model's order, and
		// keeps the same btnCancle spelling in its Find string.
		btnCancle=new UIButton();
btnCancle.name="btnCancle";
		btnCancle.init(obj.transform.Find("btnCancle").gameObject);
		registChild(btnCancle);
		btnSure=new UIButton();
btnSure.name="btnSure";
		btnSure.init(obj.transform.Find("btnSure").gameObject);
		registChild(btnSure);
		
	}
	
}
