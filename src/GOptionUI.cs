using UnityEngine;
using ShineEngine;
using UnityEngine.UI;

/// <summary>
/// 选项
/// </summary>
public class GOptionUI:GameUIBase
{
	private UIModel_optionUI _model;
	/** 玩家数据 */
	public GPlayer gme=GGameC.player;

	public GOptionUI():base(GUIInstanceType.Option)
	{
		
	}
	
	protected override void registLogics()
	{
	}
	
	protected override UIModel createModel()
	{
		_model=new UIModel_optionUI();
		return _model;
	}
	
	protected override void init()
	{
		base.init();

		_model.lblEffect.setString(TextConfig.getValue(GOptionLanguageConst.soundEffect));
		_model.lblMusic.setString(TextConfig.getValue(GOptionLanguageConst.music));

		_model.lblOperate.setString(TextConfig.getValue(GOptionLanguageConst.operationMode));
		_model.operateGroup.leftHand.setTextString(TextConfig.getValue(GOptionLanguageConst.leftHand));
		_model.operateGroup.rightHand.setTextString(TextConfig.getValue(GOptionLanguageConst.rightHand));

		_model.lblLanguage.setString(TextConfig.getValue(GOptionLanguageConst.language));
		_model.languageGroup.chinese.setTextString(TextConfig.getValue(GOptionLanguageConst.simplifiedChinese));
		_model.languageGroup.english.setTextString(TextConfig.getValue(GOptionLanguageConst.english));

		_model.btnCustom.setTextString(TextConfig.getValue(GOptionLanguageConst.contactUs));
		_model.btnExitGame.setTextString(TextConfig.getValue(GOptionLanguageConst.exitGame));
		_model.btnChangeAccount.setTextString(TextConfig.getValue(GOptionLanguageConst.changeAccount));


		_model.btnClose.click=()=>{hide();};

		_model.btnCustom.click=()=>{hide();GGameUI.contactUs.show();};

		_model.btnChangeAccount.click=()=>{GGameUI.exit.showExitAlert(TextConfig.getValue(GOptionLanguageConst.changeAccountAlert),onChangeAccountClick);};

		_model.btnExitGame.click=()=>{GGameUI.exit.showExitAlert(TextConfig.getValue(GOptionLanguageConst.exitGameAlert),onExitClick);};

		_model.sldSound.onValueChanged.AddListener(onSoundChanged);
		_model.sldMusic.onValueChanged.AddListener(onMusicChanged);

		_model.operateGroup.leftHand.onValueChanged.AddListener(onHandChanged);
		_model.languageGroup.chinese.onValueChanged.AddListener(onLanguageChanged);

		_model.sldMusic.value=GameC.save.getInt(SaveType.MusicVolume);
		_model.sldSound.value=GameC.save.getInt(SaveType.SoundVolume);

		//0 右手  1 左手
		_model.operateGroup.leftHand.isOn=GameC.save.getInt(SaveType.OperationMode)==1;
		_model.operateGroup.rightHand.isOn=GameC.save.getInt(SaveType.OperationMode)==0;

		//0 中文 1 英语
		_model.languageGroup.english.isOn=GameC.save.getInt(SaveType.Language)==1;
		_model.languageGroup.chinese.isOn=GameC.save.getInt(SaveType.Language)==0;


		_model.operateGroup.leftHand.setActive(false);
		_model.operateGroup.leftHand.isOn=false;
		_model.operateGroup.rightHand.isOn=true;
		_model.operateGroup.rightHand.gameObject.transform.localPosition=_model.operateGroup.leftHand.gameObject.transform.localPosition;


		_model.languageGroup.english.setActive(false);
		_model.languageGroup.chinese.isOn=true;
		_model.languageGroup.english.isOn=false;

	}

	private void hideExitAlert()
	{
		GGameUI.exit.hide();
	}

	private void onChangeAccountClick()
	{
		hideExitAlert();

		string key=CommonSetting.gameName + "_uid";
		if(BaseSetting.isUIDBindByBuildID)
		{
			key=Application.buildGUID + "_" + key;
		}

		GameC.save.setString(key,string.Empty);

		GameC.main.backToLogin();
	}

	private void onExitClick()
	{
		hideExitAlert();

		GGameC.main.exitGame();
	}

	private void onSoundChanged(float value)
	{
		GameC.audio.soundVolume = value;
	}

	private void onMusicChanged(float value)
	{
		GameC.audio.musicVolume = value;
	}

	private void onLanguageChanged(bool value)
	{

	}

	private void onHandChanged(bool value)
	{

	}

	protected override void dispose()
	{
		base.dispose();
	}
	
	protected override void onEnter()
	{
		base.onEnter();

		_model.sldMusic.value=GameC.audio.musicVolume;
		_model.sldSound.value=GameC.audio.soundVolume;
	}
	
	protected override void onExit()
	{
		GameC.save.setInt(SaveType.MusicVolume,(int)(_model.sldMusic.value*1000f));
		GameC.save.setInt(SaveType.SoundVolume,(int)(_model.sldSound.value*1000f));

		int operationMode=0;
		if(_model.operateGroup.leftHand.isOn)
		{
			operationMode=1;
		}
		GameC.save.setInt(SaveType.OperationMode,operationMode);

		int language=0;
		if(_model.languageGroup.english.isOn)
		{
			language=1;
		}
		GameC.save.setInt(SaveType.Language,language);

		base.onExit();
	}
	
	protected override void onResize()
	{
		base.onResize();
	}
}
