/*
 * Makes the objects whose class the game chooses: the config control and the read data of the
 * global block and the tables (the role show data in BaseFactoryControl.RoleShow.cs). The app sets
 * instance once, to the game's own factory.
 */
public partial class BaseFactoryControl
{
	public static BaseFactoryControl instance;

	/** 配置管理 */
	public virtual ConfigControl createConfigControl()
	{
		return new ConfigControl();
	}

	/** 配置读取数据 */
	public virtual ConfigReadData createConfigReadData()
	{
		return new ConfigReadData();
	}

	/** 全局配置数据 */
	public virtual GlobalReadData createGlobalReadData()
	{
		return new GlobalReadData();
	}
}
