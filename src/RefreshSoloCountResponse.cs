/*
 * Message 6726 updates the solo part's battle and win counts and merges the per-hero battle
 * counts, then raises RefreshSoloCount.
 */
using ShineEngine;

/// <summary>
/// (createResponseClass)
/// </summary>
public class RefreshSoloCountResponse:GGameResponse
{
	/// <summary>
	/// 消息ID
	/// </summary>
	public const int dataID=6726;

	/// <summary>
	/// 战斗次数
	/// </summary>
	protected int _battleCount;
	/// <summary>
	/// 战斗次数
	/// </summary>
	protected IntIntMap _heroBattleCount;
	/// <summary>
	/// 胜利次数
	/// </summary>
	protected int _winCount;
	
	public RefreshSoloCountResponse()
	{
		_dataID=dataID;
	}
	
	protected override void toReadBytesSimple(BytesReadStream stream)
	{
		base.toReadBytesSimple(stream);
		
		// The wire order is battleCount, winCount, then the map as a length followed by int
		// key/value pairs; this differs from the field declaration order.
		_battleCount=stream.readInt();
		_winCount=stream.readInt();
		int heroBattleCountLen=stream.readLen();
		if(_heroBattleCount!=null)
		{
			_heroBattleCount.clear();
			_heroBattleCount.ensureCapacity(heroBattleCountLen);
		}
		else
		{
			_heroBattleCount=new IntIntMap(heroBattleCountLen);
		}

		IntIntMap heroBattleCountT=_heroBattleCount;
		for(int heroBattleCountI=heroBattleCountLen-1;heroBattleCountI >= 0;--heroBattleCountI)
		{
			int heroBattleCountK=stream.readInt();
			int heroBattleCountV=stream.readInt();
			heroBattleCountT.put(heroBattleCountK,heroBattleCountV);
		}
	}

	protected override void execute()
	{
		SoloPartData data=gme.solo.getGPartData();
		data.battleCount=_battleCount;
		data.winCount=_winCount;
		// Each received pair is put into the part's heroBattleCount. Nothing is cleared first, so
		// heroes absent from the message keep their earlier counts.
		_heroBattleCount.forEach((int characterID,int num) =>
		{
			data.heroBattleCount.put(characterID,num);
		});
		gme.dispatchSimpleEvent(GGameEventType.RefreshSoloCount);
	}
}
