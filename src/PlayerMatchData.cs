/*
 * One player of a found match: the player's id and the unit the player brings.
 */
using ShineEngine;

/// <summary>
/// 214-玩家匹配数据
/// </summary>
public class PlayerMatchData:BaseData
{
	/** 数据ID */
	public const int dataID=214;
	
	/** 玩家ID */
	public long playerID;
	
	/** 单位信息 */
	public UnitInfoData infoData;
	
	public PlayerMatchData()
	{
		_dataID=dataID;
	}
	
	public override string getDataClassName()
	{
		return "PlayerMatchData";
	}
	
	protected override void toReadBytesSimple(BytesReadStream stream)
	{
		playerID=stream.readLong();
		infoData=new UnitInfoData();
		infoData.readBytesSimple(stream);
	}
	
	protected override void toWriteBytesSimple(BytesWriteStream stream)
	{
		stream.writeLong(playerID);
		infoData.writeBytesSimple(stream);
	}
}
