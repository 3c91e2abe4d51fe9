/*
 * Reads per-level skill data, covering brought-out cooldowns, costs, use distance, duration and
 * description, into a static map keyed by skill id and level packed into one long.
 */
using ShineEngine;

public class SkillLevelConfig:BaseConfig
{
	private static LongObjectMap<SkillLevelConfig> _dic;
	
	/** 技能ID */
	public int id;
	/** 技能等级 */
	public int level;
	/** 带出CD(ms) */
	public int[] bringCDs;
	/** 消耗 */
	public DIntData[] cost;
	/** 动态技能距离一个属性ID */
	public int useDistanceVar;
	/** 持续时间 */
	public int lastTime;
	/** 技能的释放距离 */
	public float useDistance;
	/** 技能描述 */
	public string explain;
	
	public SkillLevelConfig()
	{
		
	}
	
	public static SkillLevelConfig get(int id,int level)
	{
		// The key is id shifted left 16 bits OR level, so skill 10 at level 3 gives 655360|3 =
		// 655363.
		return _dic.get((long)id<<16|level);
	}
	
	public static void setDic(LongObjectMap<SkillLevelConfig> dic )
	{
		_dic=dic;
	}
	
	public static LongObjectMap<SkillLevelConfig> getDic()
	{
		return _dic;
	}
	
	/** 从数据流读取(简版) */
	protected override void toReadBytesSimple(BytesReadStream stream)
	{
		id=stream.readInt();
		// Level is read as a short, matching the 16 bits the key reserves for it.
		level=stream.readShort();
		{
			int length=stream.readLen();
			bringCDs=new int[length];
			for(int i1=0;i1<length;++i1)
			{
				int v2=stream.readInt();
				bringCDs[i1]=v2;
			}
		}
		{
			int length=stream.readLen();
			cost=new DIntData[length];
			for(int i1=0;i1<length;++i1)
			{
				DIntData v2=new DIntData();v2.readBytesSimple(stream);
				cost[i1]=v2;
			}
		}
		// After the two lists come useDistance, useDistanceVar, lastTime and then the description.
		useDistance=stream.readFloat();
		useDistanceVar=stream.readInt();
		lastTime=stream.readInt();
		explain=stream.readUTF();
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
	public static SkillLevelConfig get(int id,short level)
	{
		// This builds the same key as the int overload, so both find the same row.
		return _dic.get((long)id<<16|level);
	}
}
