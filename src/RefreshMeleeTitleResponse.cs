/*
 * Message 6725 stores the new title and recomputes the shown level. When the title exceeds
 * highestTitle, it also stores it as the highest and recomputes the highest shown level.
 */
using ShineEngine;

/// <summary>
/// (createResponseClass)
/// </summary>
public class RefreshMeleeTitleResponse:GGameResponse
{
	/// <summary>
	/// 消息ID
	/// </summary>
	public const int dataID=6725;

	/// <summary>
	/// 段位
	/// </summary>
	protected int _title;
	
	public RefreshMeleeTitleResponse()
	{
		_dataID=dataID;
	}
	
	protected override void toReadBytesSimple(BytesReadStream stream)
	{
		base.toReadBytesSimple(stream);
		
		_title=stream.readInt();
	}

	protected override void execute()
	{
		MeleePartData data=gme.melee.getGPartData();
		data.title = _title;
		gme.melee.countShowLevel();
		if (_title > data.highestTitle)
		{
			data.highestTitle = _title;
			gme.melee.countHighestShowLevel();
		}
	}
}
