/*
 * A skill a unit has, at its level.
 */
using ShineEngine;

/// <summary>
/// 204-技能数据
/// </summary>
public class SkillData:BaseData
{
	/** 数据ID */
	public const int dataID=204;
	
	/** 技能ID */
	public int id;
	
	/** 等级 */
	public int level;
	
	public SkillData()
	{
		_dataID=dataID;
	}
	
	public override string getDataClassName()
	{
		return "SkillData";
	}
	
	protected override void toReadBytesSimple(BytesReadStream stream)
	{
		id=stream.readInt();
		level=stream.readInt();
	}
	
	protected override void toWriteBytesSimple(BytesWriteStream stream)
	{
		stream.writeInt(id);
		stream.writeInt(level);
	}
	
	protected override void toCopy(BaseData data)
	{
		SkillData mData=(SkillData)data;
		id=mData.id;
		level=mData.level;
	}
}
