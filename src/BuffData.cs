/*
 * A buff on a unit: instanceID tells it from the unit's other buffs, lastTime is the time left in
 * ms (0 for a buff without end) and lastNum its stacks. Its configs are set by the buff logic.
 */
using ShineEngine;

/// <summary>
/// 206-buff数据
/// </summary>
public class BuffData:BaseData
{
	/** 数据ID */
	public const int dataID=206;
	
	/** 实例ID */
	public int instanceID;
	
	/** buffID */
	public int id;
	
	/** 等级 */
	public int level;
	
	/** 剩余时间(ms) */
	public int lastTime;
	
	/** 层数 */
	public int lastNum;
	
	/** 配置(不序列化,buff逻辑设置) */
	public BuffConfig config;
	
	/** 等级配置 */
	public BuffLevelConfig levelConfig;
	
	public BuffData()
	{
		_dataID=dataID;
	}
	
	public override string getDataClassName()
	{
		return "BuffData";
	}
	
	protected override void toReadBytesSimple(BytesReadStream stream)
	{
		instanceID=stream.readInt();
		id=stream.readInt();
		level=stream.readInt();
		lastTime=stream.readInt();
		lastNum=stream.readInt();
	}
	
	protected override void toWriteBytesSimple(BytesWriteStream stream)
	{
		stream.writeInt(instanceID);
		stream.writeInt(id);
		stream.writeInt(level);
		stream.writeInt(lastTime);
		stream.writeInt(lastNum);
	}
	
	protected override void toCopy(BaseData data)
	{
		BuffData mData=(BuffData)data;
		instanceID=mData.instanceID;
		id=mData.id;
		level=mData.level;
		lastTime=mData.lastTime;
		lastNum=mData.lastNum;
		config=mData.config;
		levelConfig=mData.levelConfig;
	}
}
