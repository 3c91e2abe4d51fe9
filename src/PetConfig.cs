/*
 * Reads pet rows that link each pet id to a fight unit id and a name, held in a static int-keyed
 * map.
 */
using ShineEngine;

public class PetConfig:BaseConfig
{
	private static IntObjectMap<PetConfig> _dic;
	
	/** Id */
	public int id;
	/** 战斗单位ID */
	public int fightUnitID;
	/** 名字 */
	public string name;
	
	public PetConfig()
	{
		
	}
	
	public static PetConfig get(int id)
	{
		// setDic must have supplied the map before any lookup.
		return _dic.get(id);
	}
	
	public static void setDic(IntObjectMap<PetConfig> dic )
	{
		_dic=dic;
	}
	
	public static IntObjectMap<PetConfig> getDic()
	{
		return _dic;
	}
	
	/** 从数据流读取(简版) */
	protected override void toReadBytesSimple(BytesReadStream stream)
	{
		id=stream.readInt();
		fightUnitID=stream.readInt();
		name=stream.readUTF();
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
