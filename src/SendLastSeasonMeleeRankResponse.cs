/*
 * Message 6727 stores the previous season's rank in the melee part, then raises
 * RefreshLastSeasonRank through gme so listeners read the stored value.
 */
using ShineEngine;

/// <summary>
/// (createResponseClass)
/// </summary>
public class SendLastSeasonMeleeRankResponse:GGameResponse
{
	/// <summary>
	/// 消息ID
	/// </summary>
	public const int dataID=6727;

	/// <summary>
	/// 上赛季排名
	/// </summary>
	protected int _lastSeasonRank;
	
	public SendLastSeasonMeleeRankResponse()
	{
		_dataID=dataID;
	}
	
	protected override void toReadBytesSimple(BytesReadStream stream)
	{
		base.toReadBytesSimple(stream);
		
		_lastSeasonRank=stream.readInt();
	}

	protected override void execute()
	{
		gme.melee.getGPartData().lastSeasonRank=_lastSeasonRank;
		gme.dispatchSimpleEvent(GGameEventType.RefreshLastSeasonRank);
	}
}
