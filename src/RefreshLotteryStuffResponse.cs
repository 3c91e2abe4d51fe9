/*
 * Message 6707 reads a stuff ID and a count, sets stuffs[id] to that count, replacing the old
 * amount, then raises RefreshLotteryStuff.
 */
using ShineEngine;

/// <summary>
/// (createResponseClass)
/// </summary>
public class RefreshLotteryStuffResponse:GGameResponse
{
	/// <summary>
	/// 消息ID
	/// </summary>
	public const int dataID=6707;

	/// <summary>
	/// ID
	/// </summary>
	protected int _id;
	/// <summary>
	/// 数量
	/// </summary>
	protected int _num;
	
	public RefreshLotteryStuffResponse()
	{
		_dataID=dataID;
	}
	
	protected override void toReadBytesSimple(BytesReadStream stream)
	{
		base.toReadBytesSimple(stream);
		
		_id=stream.readInt();

		_num=stream.readInt();
	}
	
	protected override void execute()
	{
		// A count of 0 is stored like any other value; it does not remove the entry.
		gme.lottery.getGPartData().stuffs[_id] = _num;
		me.dispatchSimpleEvent(GGameEventType.RefreshLotteryStuff);
	}
}
