/*
 * Connects game-specific config and global data to the engine's config loading by forwarding each
 * step to GConfig and GGlobal, and answers version checks with recorded MD5 values.
 */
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
		// Ordinal, case-sensitive match, so a null or differently cased value fails the check.
		return GCodeCheckRecord.configMD5.Equals(value);
	}
	
	/// <summary>构造</summary>
	protected override void makeConst()
	{
		GConfig.makeConstSize();
	}
	
	/// <summary>构造读取数据</summary>
	protected override void configReadData(ConfigReadData data)
	{
		base.configReadData(data);
		// The cast requires the engine to pass a GConfigReadData, or it throws
		// InvalidCastException.
		GConfig.readFromData((GConfigReadData)data);
	}
	
	/// <summary>构造全局数据</summary>
	protected override void globalReadData(GlobalReadData data)
	{
		base.globalReadData(data);
		GGlobal.readFromData((GGlobalReadData)data);
	}
	
	/// <summary>文件MD5</summary>
	public override string getDataVersion()
	{
		return GCodeCheckRecord.dataMD5;
	}
	
	/// <summary>读取配置后</summary>
	protected override void afterReadConfig()
	{
		base.afterReadConfig();
		
		// Global data finishes its post-read step before the config tables run theirs.
		GGlobal.afterReadConfig();
		GConfig.afterReadConfigAll();
	}
}
