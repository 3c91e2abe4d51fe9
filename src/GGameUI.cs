/*
 * Holds static references to each single-instance screen and registers every screen with GameC.ui.
 * init must run before any field or getter is used, because it is the only code that assigns them.
 * Popup types that can show several instances at once are registered with a numeric id and a
 * factory lambda, not an object. The matching getters pass the same id to getMultiUI and cast the
 * result to the expected type.
 */
using ShineEngine;

/// <summary>
/// 游戏UI
/// </summary>
public class GGameUI
{
	public static GBagUI bag;//背包

	public static GLogoUI logo;

	public static GMainUI main;//主界面

	public static GMeleeMatchUI meleeMatch;

	public static GDebugUI debug;//测试界面

	public static GFightUI fight;

	public static GFightOverUI fightOver;

	public static GContactUsUI contactUs;

	public static GOptionUI option;
	
	public static GRankUI rank;

	public static GTopBarUI topBar;
	
	public static GCharacterUI character;

	public static GMagicBoxUI magicBox;

	public static GMagicBoxOpenUI magicBoxOpen;

	public static GPlayerInfoUI playerInfo;

	public static GSkillUI skill;

	public static GHeadIconUI headIcon;

	public static GSegmentUI segment;

	public static GChangeNameUI changeName;

	public static GOneVsOneUI oneVsOne;

	public static GExitUI exit;

	public static GDonateUI donate;

	public static GDonateDetailUI donateDetail;

	public static GShopUI shop;

	public static GKillTitleTipUI killTitleTip;

	public GGameUI()
	{

	}

	/// <summary>
	/// Each screen is created and registered in turn. A second call would make new objects and
	/// register them again.
	/// </summary>
	public static void init()
	{
		//bag
		bag=new GBagUI();
		// The same instance is also stored in GameUI.bag, so the base-level field and GGameUI.bag
		// refer to one object.
		GameUI.bag=bag;
		GameC.ui.registUI(bag);

		logo=new GLogoUI();
		GameC.ui.registUI(logo);

		main=new GMainUI();
		GameC.ui.registUI(main);

		meleeMatch=new GMeleeMatchUI();
		GameC.ui.registUI(meleeMatch);

		debug=new GDebugUI();
		GameC.ui.registUI(debug);

		fight=new GFightUI();
		GameC.ui.registUI(fight);

		fightOver=new GFightOverUI();
		GameC.ui.registUI(fightOver);

		contactUs=new GContactUsUI();
		GameC.ui.registUI(contactUs);

		option=new GOptionUI();
		GameC.ui.registUI(option);

		exit=new GExitUI();
		GameC.ui.registUI(exit);

		rank=new GRankUI();
		GameC.ui.registUI(rank);

		donate=new GDonateUI();
		GameC.ui.registUI(donate);

		character=new GCharacterUI();
		GameC.ui.registUI(character);

		topBar=new GTopBarUI();
		GameC.ui.registUI(topBar);

		donateDetail=new GDonateDetailUI();
		GameC.ui.registUI(donateDetail);

		// Id 16 is tied to a GTipUI factory; getTip depends on this exact pairing.
		GameC.ui.registMultiUI(GUIInstanceType.Tip,()=>
		{
			return new GTipUI();
		});

		magicBox=new GMagicBoxUI();
		GameC.ui.registUI(magicBox);

		magicBoxOpen=new GMagicBoxOpenUI();
		GameC.ui.registUI(magicBoxOpen);

		playerInfo=new GPlayerInfoUI();
		GameC.ui.registUI(playerInfo);

		skill=new GSkillUI();
		GameC.ui.registUI(skill);

		headIcon=new GHeadIconUI();
		GameC.ui.registUI(headIcon);

		segment=new GSegmentUI();
		GameC.ui.registUI(segment);

		// Ids 23 and 24 give unit heads and damage numbers, created through the lambdas and not
		// made here.
		GameC.ui.registMultiUI(GUIInstanceType.UnitHead,()=>
		{
			return new GUnitHeadUI();
		});

		GameC.ui.registMultiUI(GUIInstanceType.DamageNum,()=>
		{
			return new GDamageNumUI();
		});

		changeName=new GChangeNameUI();
		GameC.ui.registUI(changeName);

		oneVsOne=new GOneVsOneUI();
		GameC.ui.registUI(oneVsOne);

		GameC.ui.registMultiUI(GUIInstanceType.FightChatText,()=>
		{
			return new GFightChatTextUI();
		});

		GameC.ui.registMultiUI(GUIInstanceType.Alert,()=>
		{
			return new GAlertUI();
		});

		shop=new GShopUI();
		GameC.ui.registUI(shop);

		killTitleTip=new GKillTitleTipUI();
		GameC.ui.registUI(killTitleTip);

		GameC.ui.registMultiUI(GUIInstanceType.KillMessageTip,()=>
		{
			return new GKillMessageTipUI();
		});

		GameC.ui.registMultiUI(GUIInstanceType.KillCombosTip,()=>
		{
			return new GKillCombosTipUI();
		});
	}

	//get

	public static GTipUI getTip()
	{
		// The cast holds only while id 16 is registered with a GTipUI factory. Any other type
		// under that id raises InvalidCastException here, and the same applies to every getter
		// below.
		return (GTipUI)GameC.ui.getMultiUI(GUIInstanceType.Tip);
	}

	public static GUnitHeadUI getUnitHead()
	{
		return (GUnitHeadUI)GameC.ui.getMultiUI(GUIInstanceType.UnitHead);
	}

	public static GDamageNumUI getDamageNum()
	{
		return (GDamageNumUI)GameC.ui.getMultiUI(GUIInstanceType.DamageNum);
	}

	public static GFightChatTextUI getFightChatText()
	{
		return (GFightChatTextUI)GameC.ui.getMultiUI(GUIInstanceType.FightChatText);
	}

	public static GAlertUI getAlert()
	{
		return (GAlertUI)GameC.ui.getMultiUI(GUIInstanceType.Alert);
	}

	public static GKillMessageTipUI getKillMessageTip()
	{
		return (GKillMessageTipUI)GameC.ui.getMultiUI(GUIInstanceType.KillMessageTip);
	}

	public static GKillCombosTipUI getKillCombosTip()
	{
		return (GKillCombosTipUI)GameC.ui.getMultiUI(GUIInstanceType.KillCombosTip);
	}
}
