/*
 * Request 7711 writes one int ID after the base header; copyData adds nothing since the field is a
 * value type.
 */
using ShineEngine;

/// <summary>
/// (createRequestClass)
/// </summary>
public class SelectCharacterRequest:GGameRequest
{
	/// <summary>
	/// 消息ID
	/// </summary>
	public const int dataID=7711;

	/// <summary>
	/// ID
	/// </summary>
	protected int _id;
	
	public SelectCharacterRequest(int id)
	{
_dataID = dataID;
_id = id;
	}
	
	protected override void copyData()
	{
		base.copyData();
		
	}
	
	protected override void toWriteBytesSimple(BytesWriteStream stream)
	{
		base.toWriteBytesSimple(stream);
		stream.writeInt(_id);
	}
}
