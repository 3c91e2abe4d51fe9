/*
 * Request 7707 carries no fields, so its body is only what the base class writes.
 */
using ShineEngine;

/// <summary>
/// (createRequestClass)
/// </summary>
public class OpenBoxRequest:GGameRequest
{
	/// <summary>
	/// 消息ID
	/// </summary>
	public const int dataID=7707;
	
	public OpenBoxRequest()
	{
_dataID = dataID;
	}
	
	protected override void copyData()
	{
		base.copyData();
		
	}
	
	protected override void toWriteBytesSimple(BytesWriteStream stream)
	{
		base.toWriteBytesSimple(stream);
	}
}
