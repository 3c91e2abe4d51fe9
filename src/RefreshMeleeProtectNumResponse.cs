/*
 * Message 6722 replaces the melee part's protectCount with the int read and raises
 * RefreshMeleeProtectCount through gme.
 */
using ShineEngine;

/// <summary>
/// (createResponseClass)
/// </summary>
public class RefreshMeleeProtectNumResponse:GGameResponse
{
	/// <summary>
	/// 消息ID
	/// </summary>
	public const int dataID=6722;

	/// <summary>
	/// 数量
	/// </summary>
	protected int _num;
	
	public RefreshMeleeProtectNumResponse()
	{
		_dataID=dataID;
	}
	
	protected override void toReadBytesSimple(BytesReadStream stream)
	{
		base.toReadBytesSimple(stream);
		
		_num=stream.readInt();
	}

	protected override void execute()
	{
		gme.melee.getGPartData().protectCount=_num;
		gme.dispatchSimpleEvent(GGameEventType.RefreshMeleeProtectCount);
	}
}
