/*
 * Message 6723 reads a race index and a length-prefixed boolean array of per-race results. It
 * stores both in the melee part and raises RefreshMeleeRace.
 */
using ShineEngine;

/// <summary>
/// (createResponseClass)
/// </summary>
public class RefreshMeleeRaceResponse:GGameResponse
{
	/// <summary>
	/// 消息ID
	/// </summary>
	public const int dataID=6723;

	/// <summary>
	/// 局数
	/// </summary>
	protected int _raceIndex;
	/// <summary>
	/// 每局成绩
	/// </summary>
	protected bool[] _raceResults;
	
	public RefreshMeleeRaceResponse()
	{
		_dataID=dataID;
	}
	
	protected override void toReadBytesSimple(BytesReadStream stream)
	{
		base.toReadBytesSimple(stream);
		
		_raceIndex=stream.readInt();

		int _raceResultsLen=stream.readLen();
		// A new array is made on each read, and a length of 0 gives an empty array. The part data
		// receives this same array, not a copy.
		_raceResults=new bool[_raceResultsLen];
		bool[] _raceResultsT=_raceResults;
		for(int _raceResultsI=0;_raceResultsI<_raceResultsLen;++_raceResultsI)
		{
			bool _raceResultsV=stream.readBoolean();
			_raceResultsT[_raceResultsI]=_raceResultsV;
		}
	}

	protected override void execute()
	{
		gme.melee.getGPartData().raceIndex=_raceIndex;
		gme.melee.getGPartData().raceResults=_raceResults;
		gme.dispatchSimpleEvent(GGameEventType.RefreshMeleeRace);
	}
}
