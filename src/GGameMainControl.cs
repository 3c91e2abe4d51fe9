/*
 * Customizes steps of the startup sequence: the logo step completes at once, the user input step
 * shows the logo screen, and game start reports a login to analytics.
 */
using ShineEngine;

/// <summary>
/// 游戏主体方法
/// </summary>
public class GGameMainControl:GameMainControl
{
	public GGameMainControl()
	{

	}

	protected override void initStep()
	{
		base.initStep();
	}

	protected override void stepLogoShow()
	{
		_stepTool.completeStep(1);
	}

	protected override void doStepInputUser()
	{
		Ctrl.print("账号输入过程");

		GGameUI.logo.show();
	}

	protected override void stepGameStart()
	{
		Ctrl.print("游戏开始");
		// GGameC.talkingdata must already hold the player's role data, because login reads the
		// player id and level from it.
		GGameC.talkingdata.login();
	}

	public void onInputUserOver()
	{
		// Called when user input finishes; it completes step 5 so the step sequence can continue.
		_stepTool.completeStep(5);
	}
}
