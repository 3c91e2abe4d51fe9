/*
 * Handles message 6711. It reads one int portrait ID, appends it to the role part's portraits,
 * then raises AddPortrait so listeners see the updated collection.
 */
using ShineEngine;

/// <summary>
/// (createResponseClass)
/// </summary>
public class AddPortraitResponse:GGameResponse
{
	/// <summary>
	/// 消息ID
	/// </summary>
	public const int dataID=6711;

	/// <summary>
	/// ID
	/// </summary>
	protected int _id;
	
	public AddPortraitResponse()
	{
		_dataID=dataID;
	}
	
	protected override void toReadBytesSimple(BytesReadStream stream)
	{
		base.toReadBytesSimple(stream);
		
		_id=stream.readInt();
	}
	
	protected override void execute()
	{
		gme.grole.getGPartData().portraits.add(_id);
		me.dispatchSimpleEvent(GGameEventType.AddPortrait);
	}
}
