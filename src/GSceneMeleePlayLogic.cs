/*
 * Runs the free-for-all mode. It places each signed player at an enter position, keeps a kill and
 * death count per player, revives fallen characters, and ranks and reports the result. Kill
 * counting, revives and ranking happen only when the local client drives the whole scene. Counts
 * are created in makeSceneEnterData and adopted in initEnterData. The same count objects sit both
 * in the map keyed by player ID and in the sorted array, so onKill updates both at once and only
 * re-sorts the array.
 */
using System;
using ShineEngine;
using static ShineEngine.MathUtils;
using static ShineEngine.ObjectUtils;
using static ShineEngine.NumberUtils;
using static ShineEngine.StringUtils;
using static ShineEngine.ArrayUtils;
using static ShineEngine.ToolFunc;
using static ShineEngine.URLUtils;
using static ShineEngine.WorldGirdUtils;
using static ShineEngine.EnvironmentUtils;
using static ShineEngine.DateControl;
using static ShineEngine.FileUtils;
using static ShineEngine.EditorUtils;
using static ShineEngine.OneFrameControl;

[Hotfix(needChildren=true)]
public class GSceneMeleePlayLogic:BattleScenePlayLogic,IGSceneMeleePlayLogic
{
	/// <summary>
	/// Count entries sorted by the comparer, most kills first. Set in initEnterData, so it is null
	/// before that.
	/// </summary>
	private MeleeCountData[] _countArr;

	/** 计数情况 */
	private LongObjectMap<MeleeCountData> _countDatas=new LongObjectMap<MeleeCountData>();
	
	/** 数据排序器 */
	private CountComparer _comparer=new CountComparer();

	
	public GSceneMeleePlayLogic()
	{

	}
	
	public override void init()
	{
		base.init();
	}

	public override SceneEnterData createSceneEnterData()
	{
		return new MeleeSceneEnterData();
	}
	
	public override void makeScenePosData(UnitData data)
	{
		// A player's index in the signed list picks its spawn; for example, the third signed
		// player uses enterPosList[2]. A player who is not found falls back to the first spawn.
		UnitInfoData[] players=_scene.getPreInfo().signedPlayers;
		
		int index=-1;
		
		
		for(int i=0;i<players.Length;i++)
		{
			if(players[i].identity.playerID==data.identity.playerID)
			{
				index=i;
				break;
			}
		}
		
		if(index==-1)
		{
			index=0;
		}
		
		int enterPos=_scene.getConfig().enterPosList[index];
		
		data.pos.setByFArr(_scene.getPlaceConfig().elements.get(enterPos).pos);
	}

	public override void makeSceneEnterData(SceneEnterData data)
	{
		base.makeSceneEnterData(data);
		
		MeleeSceneEnterData mData=(MeleeSceneEnterData)data;
		// Each signed player starts with an empty count keyed by player ID. With no signed players
		// the map stays empty.
		mData.countDatas=new LongObjectMap<MeleeCountData>();
		
		UnitInfoData[] players=_scene.getPreInfo().signedPlayers;
		
		if(players!=null)
		{
			foreach(UnitInfoData v in players)
			{
				MeleeCountData d=new MeleeCountData();
				d.playerID=v.identity.playerID;
				
				//填补
				mData.countDatas.put(d.playerID,d);
			}
		}
	}

	public override void initEnterData(SceneEnterData data)
	{
		base.initEnterData(data);
		
		MeleeSceneEnterData mData=(MeleeSceneEnterData)data;
		
		//赋值
		_countDatas=mData.countDatas;
		
		// Each count gets its signed player's role show data for display. The value array then
		// becomes _countArr and is sorted in place.
		MeleeCountData[] values=_countDatas.getValueArr();
		
		foreach(MeleeCountData v in values)
		{
			GCharacterIdentityData identity=getSignedPlayer(v.playerID).identity as GCharacterIdentityData;
			v.roleShowData=(GRoleShowData)identity.roleShowData;
		}
		
		Array.Sort(_countArr=values,_comparer);
	}

	public override void onUnitDead(Unit unit,Unit attacker)
	{
		base.onUnitDead(unit,attacker);

		if(_scene.isDriveAll())
		{
			//角色死亡
			if(unit.type==UnitType.Character)
			{
				// The kill is credited to the player of attacker.fight.getSourceCharacter(). When
				// that is null, no count changes.
				Unit sourceCharacter=attacker.fight.getSourceCharacter();//killer

				if(sourceCharacter!=null)
				{
					long killerID=sourceCharacter.getUnitData().getCharacterIdentity().playerID;
					long deadID=unit.getUnitData().getCharacterIdentity().playerID;
					
					onKill(killerID,deadID);
				}
			}
		}
	}

	public override void onUnitDeadOver(Unit unit)
	{
		if(_scene.isDriveAll())
		{
			// Dead characters are revived and given the revive buff. Every other dead unit is
			// removed.
			if(unit.type==UnitType.Character)
			{
				//复活
				unit.fight.doRevive();
				//复活buff
				unit.fight.getBuffLogic().addBuff(GGlobal.meleeReviveBuffID,1);
			}
			else
			{
				unit.removeLater();
			}
		}
	}

	public void onKill(long killerID,long deadID)
	{
		// Both IDs must be in the count map. Re-sorting after each kill keeps getCountArr in rank
		// order for the events that follow.
		_countDatas.get(killerID).killNum++;
		_countDatas.get(deadID).deadNum++;
		
		Array.Sort(_countArr,_comparer);
		
		//血条数据刷新
		GGameC.player.dispatchSimpleEvent(GGameEventType.RefreshMeleeKillCount);

		long[] eData=new long[2];
		eData[0]=killerID;
		eData[1]=deadID;
		GGameC.player.dispatchSimpleEvent(GGameEventType.UnitBeKilled,eData);
	}
	
	public MeleeCountData[] getCountArr()
	{
		return _countArr;
	}
	
	public MeleeCountData getCountData(long playerID)
	{
		return _countDatas.get(playerID);
	}
	
	public MeleeCountData getSelfCountData()
	{
		return getCountData(GameC.player.role.playerID);
	}

	protected override void onOver()
	{
		base.onOver();

		// Every character stops moving, ignores further commands and has its AI switched off if it
		// has one. When driving all, every fight unit, not only characters, gets the battle-over
		// buff.
		_scene.getFightUnitDic().forEachValue((unit)=>
		{
			if(unit.getUnitData().identity.type==UnitType.Character)
			{
				((GUnit)unit).control.clearMoveCommand();
				((GUnit)unit).control.setCommandVisible(false);
                if (((GUnit)unit).gSimpleAI!=null) {
	                 ((GUnit)unit).gSimpleAI.setAble(false);
                }
			}

			if(_scene.isDriveAll())
			{
				unit.fight.getBuffLogic().addBuff(GGlobal.meleeBattleOverBuffID,1);
			}
		});
	}

	protected override void onResult()
	{
		base.onResult();

		//计算名次
		if(_scene.isDriveAll())
		{
			MeleeCountData[] arr=_countArr;
			
			// Rank is the position in the sorted array plus one. Example: kills of 4, 3 and 3,
			// with the tie going to the lower player ID, give ranks 1, 2 and 3. Only the local
			// player's line is sent to the server.
			for(int i=0,len=arr.Length;i<len;++i)
			{
				MeleeCountData data=arr[i];
				
				//排名
				data.rank=i+1;
				
				//自己的也要发送
				if(data.playerID==GameC.player.role.playerID)
				{
					new MeleeClientResultRequest(data.rank,data.killNum,data.deadNum).send();
				}
			}
			
			meleeResult(arr);
		}
	}
	
	/** 血战结果(推至服务器的也是此方法) */
	public void meleeResult(MeleeCountData[] arr)
	{
		// Each entry first takes the stored role show data for its player and is then
		// shadow-copied into the stored entry. Every player ID in arr must be in the map. When arr
		// is _countArr, each entry and its stored entry are the same object.
		foreach(MeleeCountData v in arr)
		{
			v.roleShowData=_countDatas.get(v.playerID).roleShowData;
			_countDatas.get(v.playerID).shadowCopy(v);
		}
		
		GGameUI.fightOver.show();
		GameC.player.dispatchSimpleEvent(GGameEventType.MeleeResult);
	}

	/** 排序器 */
	private class CountComparer:System.Collections.Generic.IComparer<MeleeCountData>
	{
		/// <summary>
		/// Ties in kills go to the lower player ID, and deaths never affect the order. Example: C
		/// with 4 kills comes first, then B (ID 2) and A (ID 5) with 3 each.
		/// </summary>
		public int Compare(MeleeCountData k1,MeleeCountData k2)
		{
			if(k1.killNum>k2.killNum)
				return -1;
			
			if(k1.killNum<k2.killNum)
				return 1;
			
			return k1.playerID<k2.playerID ? -1 : 1;
		}
	}

}
