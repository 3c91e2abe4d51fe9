/*
 * A bullet in a scene: its instance id, its bullet config id and level, and the aim of the skill
 * that shot it.
 */
using ShineEngine;

/// <summary>
/// 209-子弹数据
/// </summary>
public class BulletData:BaseData
{
	/** 数据ID */
	public const int dataID=209;
	
	/** 实例ID */
	public int instanceID;
	
	/** 子弹ID */
	public int id;
	
	/** 等级 */
	public int level;
	
	/** 目标 */
	public SkillTargetData target;
	
	public BulletData()
	{
		_dataID=dataID;
	}
	
	public override string getDataClassName()
	{
		return "BulletData";
	}
	
	protected override void toReadBytesSimple(BytesReadStream stream)
	{
		instanceID=stream.readInt();
		id=stream.readInt();
		level=stream.readInt();
		target=new SkillTargetData();
		target.readBytesSimple(stream);
	}
	
	protected override void toWriteBytesSimple(BytesWriteStream stream)
	{
		stream.writeInt(instanceID);
		stream.writeInt(id);
		stream.writeInt(level);
		target.writeBytesSimple(stream);
	}
}
