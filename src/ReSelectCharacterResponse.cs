/*
 * Message 6715 reads one int ID and passes it to the character part's onSelectCharacter; this
 * class changes no state itself.
 */
using ShineEngine;

/// <summary>
/// (createResponseClass)
/// </summary>
public class ReSelectCharacterResponse:GGameResponse
{
	/// <summary>
	/// 消息ID
	/// </summary>
	public const int dataID=6715;

	/// <summary>
	/// ID
	/// </summary>
	protected int _id;
	
	public ReSelectCharacterResponse()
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
		gme.gcharacter.onSelectCharacter(_id);
	}
}
