/*
 * Reports player activity to the TalkingData analytics SDK. init starts the SDK and listens for
 * the player's level-up and scene entry events. login creates an anonymous account from the
 * player id and level, and is called at game start. Level-ups and scene entries are dropped until
 * login has set the account.
 */
using ShineEngine;
using UnityEngine;

public class GTalkingDataControl
{
	private TDGAAccount _account;

	private GPlayer me;

	public GTalkingDataControl()
	{
	}

	/// <summary>
	/// 初始化
	/// </summary>
	public void init()
	{
		Ctrl.print("Unity SDK  init begin ");
		TalkingDataGA.OnStart("YOUR_TALKINGDATA_APP_ID","TalkingData");
		Ctrl.print("Unity SDK  init completed ");

		GGameC.player.addEventListener(GameEventType.RoleLevelUp,this.onLevelUp,1);
		GGameC.player.addEventListener(GameEventType.EnterScene,this.onEnterScene,1);
	}

	/// <summary>
	/// 登陆
	/// </summary>
	public void login()
	{
		me=GGameC.player;
		// Concatenating with "" turns the numeric player id into the account id string.
		_account=TDGAAccount.SetAccount("" + me.grole.playerID);
		_account.SetAccountType(AccountType.ANONYMOUS);
		_account.SetLevel(me.grole.level);//玩家等级
	}

	public void levelUp()
	{
		if(_account==null)
			return;

		_account.SetLevel(me.grole.level);//玩家等级
	}

	public void enterScene(int id)
	{
		if(_account==null)
			return;

		SceneConfig config=SceneConfig.get(id);
		
		// Only scene config types 1 and 7 send an event; other types send nothing.
		if(config.type==GSceneType.Melee)
		{
			TalkingDataGA.OnEvent("enterMeleeScene",null);
		}
		else if(config.type==GSceneType.MeleeSingle)
		{
			TalkingDataGA.OnEvent("enterAIMeleeScene",null);
		}
	}

	private void onLevelUp(SEvent evt)
	{
		levelUp();
	}

	private void onEnterScene(SEvent evt)
	{
		// Event 6 must carry a boxed int scene id; any other payload makes this cast throw.
		enterScene((int)evt.data);
	}
}
