/*
 * Message 6721 stores the new melee level and recomputes the shown level. Only when the level is
 * above the recorded highest does it also raise highestLevel and recompute the highest shown
 * level.
 */
using ShineEngine;

/// <summary>
/// (createResponseClass)
/// </summary>
public class RefreshMeleeLevelResponse:GGameResponse
{
	/// <summary>
	/// 消息ID
	/// </summary>
	public const int dataID=6721;

	/// <summary>
	/// 等级
	/// </summary>
	protected int _level;
	
	public RefreshMeleeLevelResponse()
	{
		_dataID=dataID;
	}
	
	protected override void toReadBytesSimple(BytesReadStream stream)
	{
		base.toReadBytesSimple(stream);
		
		_level=stream.readInt();
	}

	protected override void execute()
	{
		MeleePartData data=gme.melee.getGPartData();
		data.level = _level;
		gme.melee.countShowLevel();
		if (_level > data.highestLevel)
		{
			data.highestLevel = _level;
			gme.melee.countHighestShowLevel();
		}
	}
}
