/*
 * Binds fourteen children of a UIModel root: eight images, a nested options container, two
 * buttons, two texts and a message input field. base.init(obj) runs first. Each child is then
 * found by name under obj, initialised on that child object and registered, in field order.
 */
using UnityEngine;
using UnityEngine.UI;
using ShineEngine;


/// <summary>
/// contactUsUI(自动化生成，请勿修改)
/// </summary>
public class UIModel_contactUsUI:UIModel
{
	public UIImage grayBg;

	public UIImage titleBar;

	public UIImage titleDecoration;

	public UIImage titleBg;

	public UIImage title;

	public UIImage bg;

	public UIContainer_Model_contactUsUI_options options;

	public UIButton btnClose;

	public UIText lblOther;

	public UIImage messageBg;

	public UIInputField iptMessage;

	public UIImage boxDecoration;

	public UIText lblQQ;

	public UIButton btnSend;

	public UIModel_contactUsUI()
	{
		
	}

	public override void init(GameObject obj)
	{
		base.init(obj);
		
		grayBg=new UIImage();
grayBg.name="grayBg";
		grayBg.init(obj.transform.Find("grayBg").gameObject);
		registChild(grayBg);
		titleBar=new UIImage();
titleBar.name="titleBar";
		titleBar.init(obj.transform.Find("titleBar").gameObject);
		registChild(titleBar);
		titleDecoration=new UIImage();
titleDecoration.name="titleDecoration";
		titleDecoration.init(obj.transform.Find("titleDecoration").gameObject);
		registChild(titleDecoration);
		titleBg=new UIImage();
titleBg.name="titleBg";
		titleBg.init(obj.transform.Find("titleBg").gameObject);
		registChild(titleBg);
		// title is a UIImage, not a text, so the heading is bound as an image child.
		title=new UIImage();
title.name="title";
		title.init(obj.transform.Find("title").gameObject);
		registChild(title);
		bg=new UIImage();
bg.name="bg";
		bg.init(obj.transform.Find("bg").gameObject);
		registChild(bg);
		// options is a nested container; its init receives the options child object, and it is
		// registered like the plain widgets.
		options=new UIContainer_Model_contactUsUI_options();
options.name="options";
		options.init(obj.transform.Find("options").gameObject);
		registChild(options);
		btnClose=new UIButton();
btnClose.name="btnClose";
		btnClose.init(obj.transform.Find("btnClose").gameObject);
		registChild(btnClose);
		lblOther=new UIText();
lblOther.name="lblOther";
		lblOther.init(obj.transform.Find("lblOther").gameObject);
		registChild(lblOther);
		messageBg=new UIImage();
messageBg.name="messageBg";
		messageBg.init(obj.transform.Find("messageBg").gameObject);
		registChild(messageBg);
		// iptMessage is only bound here; this init does not link it to btnSend.
		iptMessage=new UIInputField();
iptMessage.name="iptMessage";
		iptMessage.init(obj.transform.Find("iptMessage").gameObject);
		registChild(iptMessage);
		boxDecoration=new UIImage();
boxDecoration.name="boxDecoration";
		boxDecoration.init(obj.transform.Find("boxDecoration").gameObject);
		registChild(boxDecoration);
		lblQQ=new UIText();
lblQQ.name="lblQQ";
		lblQQ.init(obj.transform.Find("lblQQ").gameObject);
		registChild(lblQQ);
		// btnSend is the last child found, so a missing earlier child throws first and leaves it
		// unbound.
		btnSend=new UIButton();
btnSend.name="btnSend";
		btnSend.init(obj.transform.Find("btnSend").gameObject);
		registChild(btnSend);
		
	}
	
}
