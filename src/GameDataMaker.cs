/*
 * Builds the framework's game data by dataID: units, ranks, role show, offline work and server
 * info (229-242), and the login, character and unit use data (701-712).
 */
using System;
using ShineEngine;

/// <summary>
/// 游戏数据构造
/// </summary>
public class GameDataMaker:DataMaker
{
	public GameDataMaker()
	{
		// Slots are indexed by dataID minus offSet, so UnitIdentityData lands in slot 0; any maker
		// listed below with a lower id would get a negative index and throw.
		offSet=UnitIdentityData.dataID;
		// The length reaches CharacterSaveData's id inclusive, with +1 counting both ends; ids in
		// the range with no maker keep a null slot.
		list=new Func<BaseData>[CharacterSaveData.dataID+1-offSet];
		// Each entry is a lambda, so every lookup builds a fresh object rather than sharing one
		// instance.
		list[UnitIdentityData.dataID-offSet]=()=>new UnitIdentityData();
		list[UnitPosData.dataID-offSet]=()=>new UnitPosData();
		list[VehicleIdentityData.dataID-offSet]=()=>new VehicleIdentityData();
		list[PlayerRankData.dataID-offSet]=()=>new PlayerRankData();
		list[RoleShowData.dataID-offSet]=()=>new RoleShowData();
		list[RankSimpleData.dataID-offSet]=()=>new RankSimpleData();
		list[RankToolData.dataID-offSet]=()=>new RankToolData();
		list[RankData.dataID-offSet]=()=>new RankData();
		list[GameGlobalOfflineWorkData.dataID-offSet]=()=>new GameGlobalOfflineWorkData();
		list[GameServerClientSimpleData.dataID-offSet]=()=>new GameServerClientSimpleData();
		list[GameServerInfoData.dataID-offSet]=()=>new GameServerInfoData();
		list[KeepSaveData.dataID-offSet]=()=>new KeepSaveData();
		list[PlayerLoginData.dataID-offSet]=()=>new PlayerLoginData();
		list[CharacterCacheData.dataID-offSet]=()=>new CharacterCacheData();
		list[CharacterUseData.dataID-offSet]=()=>new CharacterUseData();
		list[MUnitUseData.dataID-offSet]=()=>new MUnitUseData();
		list[CharacterSaveData.dataID-offSet]=()=>new CharacterSaveData();
	}
}
