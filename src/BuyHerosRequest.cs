/*
 * Builds game-server request 7708. Its body after the base header is a single boolean telling
 * whether to buy all, and copyData has nothing extra to copy.
 */
using ShineEngine;

/// <summary>
/// (createRequestClass)
/// </summary>
public class BuyHerosRequest:GGameRequest
{
	/// <summary>
	/// 消息ID
	/// </summary>
	public const int dataID=7708;

	/// <summary>
	/// 是否全部
	/// </summary>
	protected bool _isAll;
	
	public BuyHerosRequest(bool isAll)
	{
_dataID = dataID;
_isAll = isAll;
	}
	
	protected override void copyData()
	{
		base.copyData();
		
	}
	
	protected override void toWriteBytesSimple(BytesWriteStream stream)
	{
		base.toWriteBytesSimple(stream);
		stream.writeBoolean(_isAll);
	}
}
