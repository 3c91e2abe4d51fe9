/*
 * Boots the application in a fixed order: the preInit hook, engine setup with onExit passed as the
 * exit callback, data type registration, the factory control, and then the onStart hook. A
 * subclass changes any step by overriding its virtual method.
 */
using System.Runtime.CompilerServices;
using UnityEngine;

public class App
{

	public App()
	{
	}

	protected virtual void preInit()
	{
	}

	public void start(GameObject root)
	{
		preInit();
		ShineEngine.ShineSetup.setup(root, onExit);
		createDataRegister().regist();
		// An instance that is already set is kept, so a factory control assigned before start is
		// not replaced by createBaseFactoryControl.
		if(BaseFactoryControl.instance == null)
		{
			BaseFactoryControl.instance = createBaseFactoryControl();
		}
		onStart();
	}

	/// <summary>
	/// 开始启动
	/// </summary>
	protected virtual void onStart()
	{
	}

	/// <summary>
	/// 退出时调用
	/// </summary>
	protected virtual void onExit()
	{
	}

	protected virtual DataRegister createDataRegister()
	{
		return new DataRegister();
	}

	protected virtual BaseFactoryControl createBaseFactoryControl()
	{
		return new BaseFactoryControl();
	}

	protected virtual ConfigControl createConfigControl()
	{
		return new ConfigControl();
	}
}
