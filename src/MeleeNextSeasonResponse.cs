/*
 * Message 6718 reads one long, the next season time, and hands it unchanged to the melee part's
 * nextSeason.
 */
using ShineEngine;

/// <summary>
/// (createResponseClass)
/// </summary>
public class MeleeNextSeasonResponse:GGameResponse
{
	/// <summary>
	/// 消息ID
	/// </summary>
	public const int dataID=6718;

	/// <summary>
	/// 下赛季时间
	/// </summary>
	protected long _nextSeasonTime;
	
	public MeleeNextSeasonResponse()
	{
		_dataID=dataID;
	}
	
	protected override void toReadBytesSimple(BytesReadStream stream)
	{
		base.toReadBytesSimple(stream);
		
		_nextSeasonTime=stream.readLong();
	}
	
	protected override void execute()
	{
		gme.melee.nextSeason(_nextSeasonTime);
	}
}
