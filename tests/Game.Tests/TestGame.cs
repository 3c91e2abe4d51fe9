using Xunit;

// The game keeps its state in statics (configs, GameC, the engine stand-in), so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization=true)]

/** 测试共用: 按程序的顺序准备游戏 */
public static class TestGame
{
	/** the game's read data, as GBaseFactoryControl gives them once the app sets it */
	private class ConfigFactory:BaseFactoryControl
	{
		public override ConfigReadData createConfigReadData()
		{
			return new GConfigReadData();
		}

		public override GlobalReadData createGlobalReadData()
		{
			return new GGlobalReadData();
		}
	}

	private static bool _configLoaded;

	/** 加载发布的配置(一次) */
	public static void loadConfig()
	{
		if(_configLoaded)
			return;

		BaseFactoryControl.instance=new ConfigFactory();
		new GConfigControl().load();
		_configLoaded=true;
	}
}
