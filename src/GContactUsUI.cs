/*
 * Feedback form with six preset complaint toggles, a free-text message box and a Send button. init
 * fills every label from the text config and wires Close and Send. On send, the chosen toggle is
 * turned into a type number from 1 to 6, or 0 when none is on. That type and the typed message go
 * out in one request, and the form resets so it can be reused.
 */
using UnityEngine;
using ShineEngine;
using UnityEngine.UI;
/// <summary>
/// 联系我们
/// </summary>
public class GContactUsUI:GameUIBase
{
	private UIModel_contactUsUI _model;
	
	/** 玩家数据 */
	public GPlayer gme=GGameC.player;
	
	public GContactUsUI():base(GUIInstanceType.ContactUs)
	{
		
	}
	
	protected override UIModel createModel()
	{
		_model=new UIModel_contactUsUI();
		return _model;
	}
	
	protected override void registLogics()
	{
	}
	
	protected override void init()
	{
		base.init();

		_model.options.opt_1.setTextString(TextConfig.getValue(GTextEnum.ContactTooCongested));
		_model.options.opt_2.setTextString(TextConfig.getValue(GTextEnum.ContactBuyFail));
		_model.options.opt_3.setTextString(TextConfig.getValue(GTextEnum.ContactTooDeceptive));
		_model.options.opt_4.setTextString(TextConfig.getValue(GTextEnum.ContactAlwaysCrash));
		_model.options.opt_5.setTextString(TextConfig.getValue(GTextEnum.ContactUpdateSlow));
		_model.options.opt_6.setTextString(TextConfig.getValue(GTextEnum.ContactUpgradesSlow));

		_model.lblOther.setString(TextConfig.getValue(GTextEnum.ContactOther));

		_model.lblQQ.setString(TextConfig.getValue(GTextEnum.ContactQQ));

		_model.btnSend.setTextString(TextConfig.getValue(GTextEnum.ContactSend));

		_model.iptMessage.inputField.placeholder.GetComponent<Text>().text=TextConfig.getValue(GTextEnum.ContactInput);

		_model.btnClose.click=()=>{hide();};
		
		_model.btnSend.click=onSendClicked;
	}

	void onSendClicked ()
	{
		// Stays 0 when no toggle is on, and the request is still sent with type 0.
		int type=0;

		for(int i=0;i<6;++i)
		{
			string comName="opt_";
			UIToggle com=_model.options.getChild<UIToggle>(comName + (i+1));
			if(com.isOn)
				type=i+1;
			com.isOn = false;
		}

		//玩家点击提交后最好将输入框清空。

		string message=_model.iptMessage.getString();
		_model.iptMessage.setString(string.Empty);

		new SendSuggestRequest(type,message).send();
	}

	
	protected override void dispose()
	{
		base.dispose();
	}
	
	protected override void onEnter()
	{
		base.onEnter();
		
	}
	
	protected override void onExit()
	{
		base.onExit();
	}
	
	protected override void onResize()
	{
		base.onResize();
	}
}
