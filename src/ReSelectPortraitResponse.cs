/*
 * Message 6716 reads a portrait ID, stores it as the role part's selectPortrait, then raises
 * SelectPortrait so listeners read the new value.
 */
using ShineEngine;

/// <summary>
/// (createResponseClass)
/// </summary>
public class ReSelectPortraitResponse:GGameResponse
{
	/// <summary>
	/// 消息ID
	/// </summary>
	public const int dataID=6716;

	/// <summary>
	/// ID
	/// </summary>
	protected int _id;
	
	public ReSelectPortraitResponse()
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
		gme.grole.getGPartData().selectPortrait = _id;
		me.dispatchSimpleEvent(GGameEventType.SelectPortrait);
	}
}
