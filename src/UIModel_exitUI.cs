/*
 * Holds the exit dialog's parts: a gray backdrop, a background, two decorations, confirm and
 * cancel buttons, and a message text. init binds each part to the same-named direct child of the
 * root and registers it via registChild. The fields stay null until init is called.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using ShineEngine;

public class UIModel_exitUI:UIModel
{
	public UIImage grayBg;
	public UIImage bg;
	public UIImage leftDecoration;
	public UIImage rightDecoration;
	public UIButton btnSure;
	public UIButton btnCancle;
	public UIText lblMessage;
	public UIModel_exitUI()
	{
		
	}

	public override void init(GameObject obj)
	{
		base.init(obj);
		
		grayBg=new UIImage();
		grayBg.name="grayBg";
		grayBg.init(obj.transform.Find("grayBg").gameObject);
		registChild(grayBg);
		
		bg=new UIImage();
		bg.name="bg";
		bg.init(obj.transform.Find("bg").gameObject);
		registChild(bg);
		
		leftDecoration=new UIImage();
		leftDecoration.name="leftDecoration";
		leftDecoration.init(obj.transform.Find("leftDecoration").gameObject);
		registChild(leftDecoration);
		
		rightDecoration=new UIImage();
		rightDecoration.name="rightDecoration";
		rightDecoration.init(obj.transform.Find("rightDecoration").gameObject);
		registChild(rightDecoration);
		
		btnSure=new UIButton();
		btnSure.name="btnSure";
		btnSure.init(obj.transform.Find("btnSure").gameObject);
		registChild(btnSure);
		
		btnCancle=new UIButton();
		// The lookup string 'btnCancle' must match the child's name in the layout exactly.
		// Changing this string without renaming the child would make Find return null and the
		// .gameObject access throw.
		btnCancle.name="btnCancle";
		btnCancle.init(obj.transform.Find("btnCancle").gameObject);
		registChild(btnCancle);
		
		lblMessage=new UIText();
		lblMessage.name="lblMessage";
		lblMessage.init(obj.transform.Find("lblMessage").gameObject);
		registChild(lblMessage);
		
	}
}
