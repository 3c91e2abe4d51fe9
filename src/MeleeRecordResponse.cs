/*
 * Message 6719 overwrites the melee part's battle, kill and dead counts with the three ints read
 * in that order, then raises RefreshMeleeRecord.
 */
using ShineEngine;

/// <summary>
/// (createResponseClass)
/// </summary>
public class MeleeRecordResponse:GGameResponse
{
	/// <summary>
	/// 消息ID
	/// </summary>
	public const int dataID=6719;

	/// <summary>
	/// 战斗次数
	/// </summary>
	protected int _battleCount;
	/// <summary>
	/// 击杀数
	/// </summary>
	protected int _killCount;
	/// <summary>
	/// 死亡数
	/// </summary>
	protected int _deadCount;
	
	public MeleeRecordResponse()
	{
		_dataID=dataID;
	}
	
	protected override void toReadBytesSimple(BytesReadStream stream)
	{
		base.toReadBytesSimple(stream);
		
		_battleCount=stream.readInt();

		_killCount=stream.readInt();

		_deadCount=stream.readInt();
	}

	protected override void execute()
	{
		// All three counts are stored before the event fires, so listeners never see a partly
		// updated record.
		MeleePartData data=gme.melee.getGPartData();
		data.battleCount = _battleCount;
		data.killCount = _killCount;
		data.deadCount = _deadCount;
		me.dispatchSimpleEvent(GGameEventType.RefreshMeleeRecord);
	}
}
