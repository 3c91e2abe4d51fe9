/*
 * Builds request 7710, which names a character ID and an ID to learn.
 */
using ShineEngine;

/// <summary>
/// (createRequestClass)
/// </summary>
public class LearnTalentRequest:GGameRequest
{
	/// <summary>
	/// 消息ID
	/// </summary>
	public const int dataID=7710;

	/// <summary>
	/// characterID
	/// </summary>
	protected int _characterID;
	/// <summary>
	/// ID
	/// </summary>
	protected int _id;
	
	public LearnTalentRequest(int characterID,int id)
	{
_dataID = dataID;
_characterID = characterID;
_id = id;
	}
	
	protected override void copyData()
	{
		base.copyData();
		
	}
	
	protected override void toWriteBytesSimple(BytesWriteStream stream)
	{
		// Both fields are written as ints after the base header, characterID first, then id; the
		// receiver must read them in that order.
		base.toWriteBytesSimple(stream);
		stream.writeInt(_characterID);
		stream.writeInt(_id);
	}
}
