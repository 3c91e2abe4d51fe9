/*
 * Loads the config data. res/config.bytes holds the version string of the code it was made for,
 * then the global block, then the tables. A version the code does not accept is refused; otherwise
 * the constants' sizes are set, the global block is read and handed out, the tables are read and
 * installed, and the after-read steps run. The read data objects come from the factory control.
 */
using System.IO;
using ShineEngine;

public class ConfigControl
{
	/** 加载res下的配置 */
	public void load()
	{
		loadBytes(File.ReadAllBytes(LoadControl.getResPath("config.bytes")));
	}

	/** 从字节加载配置 */
	public void loadBytes(byte[] bytes)
	{
		BytesReadStream stream=new BytesReadStream(bytes);
		string version=stream.readUTF();

		if(!checkGameCodeVersion(version))
		{
			Ctrl.throwError("配置版本不符:",version);
			return;
		}

		makeConst();

		GlobalReadData global=BaseFactoryControl.instance.createGlobalReadData();
		global.readBytes(stream);
		globalReadData(global);

		ConfigReadData config=BaseFactoryControl.instance.createConfigReadData();
		config.readBytes(stream);
		configReadData(config);

		afterReadConfig();
	}

	/** 检查配置的代码版本 */
	protected virtual bool checkGameCodeVersion(string value)
	{
		return true;
	}

	/** 构造常量大小 */
	protected virtual void makeConst()
	{
	}

	/** 读取配置数据 */
	protected virtual void configReadData(ConfigReadData data)
	{
		Config.readFromData(data);
	}

	/** 读取全局数据 */
	protected virtual void globalReadData(GlobalReadData data)
	{
	}

	/** 数据版本 */
	public virtual string getDataVersion()
	{
		return "";
	}

	/** 读取配置后 */
	protected virtual void afterReadConfig()
	{
		Config.afterReadConfigAll();
	}
}
