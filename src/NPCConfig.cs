/*
 * Reads NPC rows, each with a name, an icon and a model id, into a static int-keyed map that is
 * looked up by NPC id.
 */
using ShineEngine;

public class NPCConfig:BaseConfig
{
	private static IntObjectMap<NPCConfig> _dic;
	
	/** id */
	public int id;
	/** 名字 */
	public string name;
	/** icon */
	public string icon;
	/** 模型ID */
	public int modelID;
	
	public NPCConfig()
	{
		
	}
	
	public static NPCConfig get(int id)
	{
		// The lookup goes straight to the map, so setDic must have run first.
		return _dic.get(id);
	}
	
	public static void setDic(IntObjectMap<NPCConfig> dic )
	{
		_dic=dic;
	}
	
	public static IntObjectMap<NPCConfig> getDic()
	{
		return _dic;
	}
	
	/** 从数据流读取(简版) */
	protected override void toReadBytesSimple(BytesReadStream stream)
	{
		id=stream.readInt();
		// The two strings sit between id and modelID in the stream.
		name=stream.readUTF();
		icon=stream.readUTF();
		modelID=stream.readInt();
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
