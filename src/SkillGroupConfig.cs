/*
 * Reads skill group rows that carry only an id, kept in a static int-keyed map so a group can be
 * fetched by id.
 */
using ShineEngine;

public class SkillGroupConfig:BaseConfig
{
	private static IntObjectMap<SkillGroupConfig> _dic;
	
	/** id */
	public int id;
	
	public SkillGroupConfig()
	{
		
	}
	
	public static SkillGroupConfig get(int id)
	{
		return _dic.get(id);
	}
	
	public static void setDic(IntObjectMap<SkillGroupConfig> dic )
	{
		_dic=dic;
	}
	
	public static IntObjectMap<SkillGroupConfig> getDic()
	{
		return _dic;
	}
	
	/** 从数据流读取(简版) */
	protected override void toReadBytesSimple(BytesReadStream stream)
	{
		// The id is the row's only field, so each row uses exactly one int from the stream.
		id=stream.readInt();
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
