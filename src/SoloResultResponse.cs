/*
 * Scene response for the end of a solo battle; after the base fields it reads one long into
 * `_loserID`, and execute has an empty body.
 */
using ShineEngine;

/// <summary>
/// 单人玩法战斗结束
/// </summary>
public class SoloResultResponse:SceneSResponse
{
	/// <summary>
	/// Type id stored in `_dataID` so this response can be recognised.
	/// </summary>
	public const int dataID=6728;
	
	/** 失败者ID */
	protected long _loserID;
	
	public SoloResultResponse()
	{
		_dataID=dataID;
	}
	
	protected override void toReadBytesSimple(BytesReadStream stream)
	{
		// The base fields are read first, so the loser id is the last value in the stream.
		base.toReadBytesSimple(stream);
		
		_loserID=stream.readLong();
	}

	protected override void execute()
	{
	}
}
