/*
 * Reads flow step rows, each an id and a description, into a static array indexed directly by id.
 */
using ShineEngine;

public class FlowStepConfig:BaseConfig
{
	private static FlowStepConfig[] _dic;
	
	/** id */
	public int id;
	/** 描述 */
	public string describe;
	
	public FlowStepConfig()
	{
		
	}
	
	public static FlowStepConfig get(int id)
	{
		// Ids below zero or past the array end return null instead of throwing.
		return (id<0 || id>=_dic.Length)? null : _dic[id];
	}
	
	public static void setDic(FlowStepConfig[] dic )
	{
		_dic=dic;
	}
	
	public static FlowStepConfig[] getDic()
	{
		return _dic;
	}
	
	/** 从数据流读取(简版) */
	protected override void toReadBytesSimple(BytesReadStream stream)
	{
		id=stream.readInt();
		describe=stream.readUTF();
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
