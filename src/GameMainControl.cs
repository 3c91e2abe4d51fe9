/*
 * The start's step machine: 1 shows the logo, 2 loads the config, 5 asks for the user. A subclass
 * overrides a step's method or adds steps in initStep.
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

	protected virtual void stepGameStart()
	{
	}
}
