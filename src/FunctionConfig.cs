/*
 * Maps each function id to a switch id, read from a stream into a static array indexed by id.
 */
using ShineEngine;

public class FunctionConfig:BaseConfig
{
	/// <summary>
	/// Slots are indexed by id, so the array length bounds the valid ids.
	/// </summary>
	private static FunctionConfig[] _dic;
	
	/** id */
	public int id;
	/** 开关ID */
	public int switchID;
	
	public FunctionConfig()
	{
		
	}
	
	public static FunctionConfig get(int id)
	{
		// Out-of-range ids return null rather than throwing.
		return (id<0 || id>=_dic.Length)? null : _dic[id];
	}
	
	public static void setDic(FunctionConfig[] dic )
	{
		_dic=dic;
	}
	
	public static FunctionConfig[] getDic()
	{
		return _dic;
	}
	
	/** 从数据流读取(简版) */
	protected override void toReadBytesSimple(BytesReadStream stream)
	{
		id=stream.readInt();
		switchID=stream.readInt();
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
