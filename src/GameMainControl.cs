/*
 * The start's step machine: 1 shows the logo, 2 loads the config, 5 asks for the user, 6 connects
 * to the game server, 7 logs the uid in and reads the player the server sends, 8 starts the game.
 * A subclass overrides a step's method or adds steps in initStep.
 */
using ShineEngine;

/// <summary>
/// 游戏主控制
/// </summary>
public class GameMainControl
{
	/** 用户ID */
	public string uid="";

	protected StepTool _stepTool=new StepTool();

	/** 开始步骤 */
	public void init()
	{
		initStep();
		_stepTool.start();
	}

	protected virtual void initStep()
	{
		_stepTool.addStep(1,stepLogoShow);
		_stepTool.addStep(2,stepLoadConfig);
		_stepTool.addStep(5,doStepInputUser);
		_stepTool.addStep(6,stepConnectGame);
		_stepTool.addStep(7,stepLogin);
		_stepTool.addStep(8,doStepGameStart);
	}

	protected virtual void stepLogoShow()
	{
		_stepTool.completeStep(1);
	}

	protected virtual void stepLoadConfig()
	{
		BaseFactoryControl.instance.createConfigControl().load();
		_stepTool.completeStep(2);
	}

	protected virtual void doStepInputUser()
	{
		_stepTool.completeStep(5);
	}

	/** 连接游戏服 */
	protected virtual void stepConnectGame()
	{
		GameC.server.connect(ShineSetting.gameHost,ShineSetting.gamePort);
	}

	/** 连上游戏服 */
	public void preConnectGameSuccess()
	{
		_stepTool.completeStep(6);
	}

	/** 连接游戏服失败 */
	public void preConnectGameFailed()
	{
		GameC.ui.alert("连接游戏服失败("+ShineSetting.gameHost+":"+ShineSetting.gamePort+")",backToLogin);
	}

	/** 与游戏服的连接断了 */
	public void preGameSocketClosed()
	{
		GameC.ui.alert("与游戏服的连接断了",backToLogin);
	}

	/** 登录,等InitClientResponse */
	protected virtual void stepLogin()
	{
		new LoginGameRequest(uid).send();
	}

	/** 收到玩家数据:构造,读数据,读后两遍,初始化 */
	public void onInitClient(GameLoginData loginData,PlayerListData listData)
	{
		Player player=GameC.player;
		player.construct();
		player.readListData(listData);
		player.afterReadData();
		player.init();

		_stepTool.completeStep(7);
	}

	private void doStepGameStart()
	{
		stepGameStart();

		// 没有主城:不在场景里时就在主界面,同离开场景之后(8)
		if(!CommonSetting.hasTown)
			GameC.player.dispatchSimpleEvent(GameEventType.LeaveSceneOver);

		_stepTool.completeStep(8);
	}

	protected virtual void stepGameStart()
	{
	}

	/** 回到登录(断开,收起界面,清掉玩家,重新输入用户) */
	public void backToLogin()
	{
		GameC.server.getSocket().close();
		GameC.ui.hideAll();

		if(_stepTool.getCurrent()==-1)
			GameC.player.dispose();

		_stepTool.completeStep(2);
	}

	/** 退出游戏 */
	public void exitGame()
	{
		GameC.server.dispose();
		UnityEngine.Application.Quit();
	}
}
