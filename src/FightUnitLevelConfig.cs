/*
 * Holds per-level fight unit data as attribute, skill and buff pair lists read from a stream, in
 * one static map keyed by id and level packed into a long.
 */
using ShineEngine;

public class FightUnitLevelConfig:BaseConfig
{
	private static LongObjectMap<FightUnitLevelConfig> _dic;
	
	/** id */
	public int id;
	/** level */
	public int level;
	/** 属性 */
	public DIntData[] attributes;
	/** 技能 */
	public DIntData[] skills;
	/** 特性 */
	public DIntData[] buffs;
	
	public FightUnitLevelConfig()
	{
		
	}
	
	public static FightUnitLevelConfig get(int id,int level)
	{
		// The key is id shifted left 16 bits OR level, so id 3 at level 2 gives 196608|2 = 196610;
		// level must fit in 16 bits for keys to stay distinct.
		return _dic.get((long)id<<16|level);
	}
	
	public static void setDic(LongObjectMap<FightUnitLevelConfig> dic )
	{
		_dic=dic;
	}
	
	public static LongObjectMap<FightUnitLevelConfig> getDic()
	{
		return _dic;
	}
	
	/** 从数据流读取(简版) */
	protected override void toReadBytesSimple(BytesReadStream stream)
	{
		id=stream.readInt();
		// Level is stored as a short, which keeps it inside the 16 bits the key reserves.
		level=stream.readShort();
		{
			// Each list is a length prefix followed by that many DIntData entries, read in the
			// fixed order attributes, skills, buffs.
			int length=stream.readLen();
			attributes=new DIntData[length];
			for(int i1=0;i1<length;++i1)
			{
				DIntData v2=new DIntData();v2.readBytesSimple(stream);
				attributes[i1]=v2;
			}
		}
		{
			int length=stream.readLen();
			skills=new DIntData[length];
			for(int i1=0;i1<length;++i1)
			{
				DIntData v2=new DIntData();v2.readBytesSimple(stream);
				skills[i1]=v2;
			}
		}
		{
			int length=stream.readLen();
			buffs=new DIntData[length];
			for(int i1=0;i1<length;++i1)
			{
				DIntData v2=new DIntData();v2.readBytesSimple(stream);
				buffs[i1]=v2;
			}
		}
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
	
	/** get */
	public static FightUnitLevelConfig get(int id,short level)
	{
		return _dic.get((long)id<<16|level);
	}
}
