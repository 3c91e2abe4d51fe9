/*
 * Message 6714 replaces the melee part's totalSp with the int read, then raises RefreshTotalSp so
 * listeners read the new total.
 */
using ShineEngine;

/// <summary>
/// (createResponseClass)
/// </summary>
public class RefreshTotalSpResponse:GGameResponse
{
	/// <summary>
	/// 消息ID
	/// </summary>
	public const int dataID=6714;

	/// <summary>
	/// 总SP值
	/// </summary>
	protected int _value;
	
	public RefreshTotalSpResponse()
	{
		_dataID=dataID;
	}
	
	protected override void toReadBytesSimple(BytesReadStream stream)
	{
		base.toReadBytesSimple(stream);
		
		_value=stream.readInt();
	}
	
	protected override void execute()
	{
		gme.melee.getGPartData().totalSp = _value;
		me.dispatchSimpleEvent(GGameEventType.RefreshTotalSp);
	}
}
