/*
 * A running cooldown: its CD config id, its whole time and the time still left, both in ms.
 */
using ShineEngine;

/// <summary>
/// 205-冷却数据
/// </summary>
public class CDData:BaseData
{
	/** 数据ID */
	public const int dataID=205;
	
	/** CD配置ID */
	public int id;
	
	/** 总时间(ms) */
	public int timeMax;
	
	/** 剩余时间(ms) */
	public int lastTime;
	
	public CDData()
	{
		_dataID=dataID;
	}
	
	public override string getDataClassName()
	{
		return "CDData";
	}
	
	/** 剩余时间(ms) */
	public int getLastTime()
	{
		return lastTime;
	}
	
	protected override void toReadBytesSimple(BytesReadStream stream)
	{
		id=stream.readInt();
		timeMax=stream.readInt();
		lastTime=stream.readInt();
	}
	
	protected override void toWriteBytesSimple(BytesWriteStream stream)
	{
		stream.writeInt(id);
		stream.writeInt(timeMax);
		stream.writeInt(lastTime);
	}
	
	protected override void toCopy(BaseData data)
	{
		CDData mData=(CDData)data;
		id=mData.id;
		timeMax=mData.timeMax;
		lastTime=mData.lastTime;
	}
}
