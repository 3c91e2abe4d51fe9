/*
 * Message 6706 replaces the lottery part's boxNum with the int read, then raises RefreshBoxNum so
 * listeners see the new count.
 */
using ShineEngine;

/// <summary>
/// (createResponseClass)
/// </summary>
public class RefreshBoxNumResponse:GGameResponse
{
	/// <summary>
	/// 消息ID
	/// </summary>
	public const int dataID=6706;

	/// <summary>
	/// 宝箱数
	/// </summary>
	protected int _num;
	
	public RefreshBoxNumResponse()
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
		gme.lottery.getGPartData().boxNum = _num;
		me.dispatchSimpleEvent(GGameEventType.RefreshBoxNum);
	}
}
