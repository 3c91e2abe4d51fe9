/*
 * Reads info string templates with their show type into a static array indexed by id, and get
 * returns null for ids outside it.
 */
using ShineEngine;

public class InfoStringConfig:BaseConfig
{
	private static InfoStringConfig[] _dic;
	
	/** id */
	public int id;
	/** 模板 */
	public string templet;
	/** 显示类型 */
	public int showType;
	
	public InfoStringConfig()
	{
		
	}
	
	public static InfoStringConfig get(int id)
	{
		return (id<0 || id>=_dic.Length)? null : _dic[id];
	}
	
	public static void setDic(InfoStringConfig[] dic )
	{
		_dic=dic;
	}
	
	public static InfoStringConfig[] getDic()
	{
		return _dic;
	}
	
	/** 从数据流读取(简版) */
	protected override void toReadBytesSimple(BytesReadStream stream)
	{
		id=stream.readInt();
		// The template string sits between id and showType in the stream.
		templet=stream.readUTF();
		showType=stream.readInt();
	}
	
	/** 读完后处理 */
	protected override void afterReadConfig()
	{
		base.afterReadConfig();
		
	}
	
	/** 全部加载完后处理 */
	public static void afterReadConfigAll()
	{
	
	}
}
