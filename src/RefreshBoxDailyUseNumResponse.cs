/*
 * Message 6705 reads one int and writes it into the lottery part's dailyLastNum, replacing the old
 * value rather than adding to it, then raises RefreshBoxDailyUseNum.
 */
using ShineEngine;

/// <summary>
/// (createResponseClass)
/// </summary>
public class RefreshBoxDailyUseNumResponse:GGameResponse
{
	/// <summary>
	/// 消息ID
	/// </summary>
	public const int dataID=6705;

	/// <summary>
	/// 每日使用宝箱数
	/// </summary>
	protected int _num;
	
	public RefreshBoxDailyUseNumResponse()
	{
		_dataID=dataID;
	}
	
	protected override void toReadBytesSimple(BytesReadStream stream)
	{
		base.toReadBytesSimple(stream);
		
		_num=stream.readInt();
	}
	
	protected override void execute()
	{
		gme.lottery.getGPartData().dailyLastNum = _num;
		me.dispatchSimpleEvent(GGameEventType.RefreshBoxDailyUseNum);
	}
}
