/*
 * Response 6712 reads nothing past the base header, and its execute leaves all state unchanged.
 */
using ShineEngine;

/// <summary>
/// (createResponseClass)
/// </summary>
public class GetAllHerosResponse:GGameResponse
{
	/// <summary>
	/// 消息ID
	/// </summary>
	public const int dataID=6712;
	
	public GetAllHerosResponse()
	{
		_dataID=dataID;
	}
	
	protected override void toReadBytesSimple(BytesReadStream stream)
	{
		base.toReadBytesSimple(stream);
		
	}
	
	protected override void execute()
	{
        
	}
}
