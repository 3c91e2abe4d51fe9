/*
 * The game's app: fills the settings before setup, registers the game's data and factory, then
 * creates every control, the player first because screens and responses read it when they are
 * built, and starts the main control's steps.
 */
using ShineEngine;

/// <summary>
/// 游戏主程序
/// </summary>
public class GGameApp:App
{
	protected override void preInit()
	{
		BaseSetting.init();
	}

	protected override DataRegister createDataRegister()
	{
		return new GGameDataRegister();
	}

	protected override BaseFactoryControl createBaseFactoryControl()
	{
		return new GBaseFactoryControl();
	}

	protected override void onStart()
	{
		GGameC.app=this;
		GameC.baseFactory=BaseFactoryControl.instance;
		GameC.factory=new GameFactoryControl();
		GameC.save=new SaveControl();
		GameC.audio=new AudioControl();
		GameC.audio.init();
		GGameC.player=new GPlayer();
		GameC.player=GGameC.player;
		GGameC.main=new GGameMainControl();
		GameC.main=GGameC.main;
		GGameC.ui=new GGameUIControl();
		GameC.ui=GGameC.ui;
		GGameC.ui.init();
		GGameC.scene=new GSceneControl();
		GameC.scene=GGameC.scene;
		GameC.server=new GGameServer();
		GameC.server.init();
		GameC.keyboard=new GKeyboardControl();
		GameC.info=new GInfoControl();
		GGameC.debug=new GDebugControl();
		GGameC.debug.init();
		GGameC.talkingdata=new GTalkingDataControl();
		GGameC.talkingdata.init();
		GGameC.main.init();
	}
}
