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

		_model.options.opt_1.setTextString(TextConfig.getValue(GContactUsLanguageConst.improveGameExperience));
		_model.options.opt_2.setTextString(TextConfig.getValue(GContactUsLanguageConst.accidentReport));
		_model.options.opt_3.setTextString(TextConfig.getValue(GContactUsLanguageConst.propertyMissingOrMakeUp));
		_model.options.opt_4.setTextString(TextConfig.getValue(GContactUsLanguageConst.otherConsult));
		_model.options.opt_5.setTextString(TextConfig.getValue(GContactUsLanguageConst.newOperatorLogin));
		_model.options.opt_6.setTextString(TextConfig.getValue(GContactUsLanguageConst.suggestionsOnGameDesign));

		_model.lblOther.setString(TextConfig.getValue(GContactUsLanguageConst.tellUsMore));

		_model.lblQQ.setString(TextConfig.getValue(GContactUsLanguageConst.contactUsViaQQ));

		_model.btnSend.setTextString(TextConfig.getValue(GContactUsLanguageConst.sendButtonText));

		_model.iptMessage.inputField.placeholder.GetComponent<Text>().text=TextConfig.getValue(GContactUsLanguageConst.inputYourSuggestions);

		_model.btnClose.click=()=>{hide();};
		
		_model.btnSend.click=onSendClicked;
	}

	void onSendClicked ()
	{
		for(int i=0;i<6;++i)
		{
			string comName="opt_";
			UIToggle com=_model.options.getChild<UIToggle>(comName + (i+1));
			com.isOn = false;
		}

		//玩家点击提交后最好将输入框清空。

		string m=_model.iptMessage.getString();
		_model.iptMessage.setString(string.Empty);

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
