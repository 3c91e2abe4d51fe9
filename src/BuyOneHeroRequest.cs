/*
 * Builds game-server request 7709, which carries one int ID written after the base header; a
 * value-type field needs no extra work in copyData.
 */
using ShineEngine;

/// <summary>
/// (createRequestClass)
/// </summary>
public class BuyOneHeroRequest:GGameRequest
{
	/// <summary>
	/// 消息ID
	/// </summary>
	public const int dataID=7709;

	/// <summary>
	/// ID
	/// </summary>
	protected int _id;
	
	public BuyOneHeroRequest(int id)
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
