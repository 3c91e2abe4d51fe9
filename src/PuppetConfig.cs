/*
 * Reads puppet rows, each with a fight unit id, an AI type and client-drive and attacker flags,
 * into a static int-keyed map looked up by id.
 */
using ShineEngine;

public class PuppetConfig:BaseConfig
{
	private static IntObjectMap<PuppetConfig> _dic;
	
	/** 战斗单位ID */
	public int fightUnitID;
	/** id */
	public int id;
	/** AI类型 */
	public int aiType;
	/** 主动攻击 */
	public bool isIndependentAttacker;
	/** 是否客户端驱动 */
	public bool isClientDrive;
	
	public PuppetConfig()
	{
		
	}
	
	public static PuppetConfig get(int id)
	{
		return _dic.get(id);
	}
	
	public static void setDic(IntObjectMap<PuppetConfig> dic )
	{
		_dic=dic;
	}
	
	public static IntObjectMap<PuppetConfig> getDic()
	{
		return _dic;
	}
	
	/** 从数据流读取(简版) */
	protected override void toReadBytesSimple(BytesReadStream stream)
	{
		// id is read first although fightUnitID is declared first; the stream order decides the
		// layout, not the field order.
		id=stream.readInt();
		fightUnitID=stream.readInt();
		aiType=stream.readInt();
		// The client-drive flag comes before the independent-attacker flag in the stream.
		isClientDrive=stream.readBoolean();
		isIndependentAttacker=stream.readBoolean();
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
