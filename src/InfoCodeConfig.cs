/*
 * Reads info code rows, each with display text and a show type, into a static array indexed by id;
 * get returns null for out-of-range ids.
 */
using ShineEngine;

public class InfoCodeConfig:BaseConfig
{
	private static InfoCodeConfig[] _dic;
	
	/** id */
	public int id;
	/** 文字 */
	public string text;
	/** 显示类型 */
	public int showType;
	
	public InfoCodeConfig()
	{
		
	}
	
	public static InfoCodeConfig get(int id)
	{
		return (id<0 || id>=_dic.Length)? null : _dic[id];
	}
	
	public static void setDic(InfoCodeConfig[] dic )
	{
		_dic=dic;
	}
	
	public static InfoCodeConfig[] getDic()
	{
		return _dic;
	}
	
	/** 从数据流读取(简版) */
	protected override void toReadBytesSimple(BytesReadStream stream)
	{
		// The read order id, text, showType must match the stream layout.
		id=stream.readInt();
		text=stream.readUTF();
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
