/*
 * Builds request 7706, which carries two ints written after the base header: stuff ID first, then
 * target ID. copyData adds nothing because both fields are value types.
 */
using ShineEngine;

/// <summary>
/// (createRequestClass)
/// </summary>
public class LotteryRequest:GGameRequest
{
	/// <summary>
	/// 消息ID
	/// </summary>
	public const int dataID=7706;

	/// <summary>
	/// 材料ID
	/// </summary>
	protected int _stuffID;
	/// <summary>
	/// 目标ID(squareOpen时使用)
	/// </summary>
	protected int _targetID;
	
	public LotteryRequest(int stuffID,int targetID)
	{
_dataID = dataID;
_stuffID = stuffID;
_targetID = targetID;
	}
	
	protected override void copyData()
	{
		base.copyData();
		
	}
	
	protected override void toWriteBytesSimple(BytesWriteStream stream)
	{
		base.toWriteBytesSimple(stream);
		stream.writeInt(_stuffID);
		stream.writeInt(_targetID);
	}
}
