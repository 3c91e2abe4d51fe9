/*
 * Message 6709 reads a portrait ID and an SP value. It raises ReOpenBox with them as an int array,
 * portrait at index 0 and value at index 1, and changes no part data.
 */
using ShineEngine;

/// <summary>
/// (createResponseClass)
/// </summary>
public class ReOpenBoxResponse:GGameResponse
{
	/// <summary>
	/// 消息ID
	/// </summary>
	public const int dataID=6709;

	/// <summary>
	/// 头像ID
	/// </summary>
	protected int _portrait;
	/// <summary>
	/// 相关Sp值
	/// </summary>
	protected int _spValue;
	
	public ReOpenBoxResponse()
	{
		_dataID=dataID;
	}
	
	protected override void toReadBytesSimple(BytesReadStream stream)
	{
		base.toReadBytesSimple(stream);
		
		_portrait=stream.readInt();

		_spValue=stream.readInt();
	}
	
	protected override void execute()
	{
		me.dispatchSimpleEvent(GGameEventType.ReOpenBox,new int[] { _portrait, _spValue });
	}
}
