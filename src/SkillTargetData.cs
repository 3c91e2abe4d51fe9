/*
 * The aim of a skill use: nothing, a unit (by instance id) or a position.
 */
using ShineEngine;

/// <summary>
/// 207-技能目标数据
/// </summary>
public class SkillTargetData:BaseData
{
	/** 数据ID */
	public const int dataID=207;
	
	/** 类型(SkillTargetType) */
	public int type;
	
	/** 目标单位实例ID */
	public int targetInstanceID=-1;
	
	/** 目标位置 */
	public PosData pos;
	
	public SkillTargetData()
	{
		_dataID=dataID;
	}
	
	public override string getDataClassName()
	{
		return "SkillTargetData";
	}
	
	/** 以目标单位创建 */
	public static SkillTargetData createByTargetUnit(int instanceID)
	{
		SkillTargetData re=new SkillTargetData();
		re.type=SkillTargetType.Unit;
		re.targetInstanceID=instanceID;
		return re;
	}
	
	protected override void toReadBytesSimple(BytesReadStream stream)
	{
		type=stream.readInt();
		targetInstanceID=stream.readInt();
		
		if(stream.readBoolean())
		{
			pos=new PosData();
			pos.readBytesSimple(stream);
		}
		else
		{
			pos=null;
		}
	}
	
	protected override void toWriteBytesSimple(BytesWriteStream stream)
	{
		stream.writeInt(type);
		stream.writeInt(targetInstanceID);
		stream.writeBoolean(pos!=null);
		
		if(pos!=null)
			pos.writeBytesSimple(stream);
	}
}
