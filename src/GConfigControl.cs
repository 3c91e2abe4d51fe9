using ShineEngine;


/// <summary>
/// 配置管理
/// </summary>
public class GConfigControl:ConfigControl
{
	public GConfigControl()
	{
		
	}
	
	protected override bool checkGameCodeVersion(string value)
	{
		return GCodeCheckRecord.configMD5.Equals(value);
	}
	
	/// <sc>构造</sc>
	protected override void makeConst()
	{
		GConfig.makeConstSize();
	}
	
	/// <sc>构造读取数据</sc>
	protected override void configReadData(ConfigReadData data)
	{
		base.configReadData(data);
		GConfig.readFromData((GConfigReadData)data);
	}
	
	/// <sc>构造全局数据</sc>
	protected override void globalReadData(GlobalReadData data)
	{
		base.globalReadData(data);
		GGlobal.readFromData((GGlobalReadData)data);
	}
	
	/// <sc>文件MD5</sc>
	public override string getDataVersion()
	{
		return GCodeCheckRecord.dataMD5;
	}
	
	/// <sc>读取配置后</sc>
	protected override void afterReadConfig()
	{
		base.afterReadConfig();
		
		GGlobal.afterReadConfig();
		GConfig.afterReadConfigAll();
	}
}
