/*
 * Message 6724 stores the new melee score and always raises RefreshMeleeScore.
 */
using ShineEngine;

/// <summary>
/// (createResponseClass)
/// </summary>
public class RefreshMeleeScoreResponse:GGameResponse
{
	/// <summary>
	/// 消息ID
	/// </summary>
	public const int dataID=6724;

	/// <summary>
	/// 积分
	/// </summary>
	protected int _score;
	
	public RefreshMeleeScoreResponse()
	{
		_dataID=dataID;
	}
	
	protected override void toReadBytesSimple(BytesReadStream stream)
	{
		base.toReadBytesSimple(stream);
		
		_score=stream.readInt();
	}

	protected override void execute()
	{
		MeleePartData data=gme.melee.getGPartData();
		data.score=_score;
		gme.dispatchSimpleEvent(GGameEventType.RefreshMeleeScore);
		// The check is strictly greater: with highestScore at 100, a score of 120 raises the
		// highest to 120 and fires the second event, while a score of 100 fires nothing more.
		if (_score > data.highestScore)
		{
			data.highestScore = _score;
			gme.dispatchSimpleEvent(GGameEventType.RefreshMeleeHighestScore);
		}
	}
}
