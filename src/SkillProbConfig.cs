/*
 * Reads skill probability rows, each an id with a per-mille value, into a static int-keyed map
 * looked up by id.
 */
using ShineEngine;

public class SkillProbConfig:BaseConfig
{
	private static IntObjectMap<SkillProbConfig> _dic;
	
	/** id */
	public int id;
	/** 千分比 */
	public int value;
	
	public SkillProbConfig()
	{
		
	}
	
	public static SkillProbConfig get(int id)
	{
		return _dic.get(id);
	}
	
	public static void setDic(IntObjectMap<SkillProbConfig> dic )
	{
		_dic=dic;
	}
	
	public static IntObjectMap<SkillProbConfig> getDic()
	{
		return _dic;
	}
	
	/** 从数据流读取(简版) */
	protected override void toReadBytesSimple(BytesReadStream stream)
	{
		id=stream.readInt();
		// A value of 250 means 250 out of 1000, which is 25%.
		value=stream.readInt();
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
