/*
 * Builds the framework's own game server responses by dataID (1201-1206).
 */
using System;
using ShineEngine;

/// <summary>
/// 游戏服响应构造
/// </summary>
public class GameResponseMaker:DataMaker
{
	public GameResponseMaker()
	{
		// InitClientResponse's id is the base and fills slot 0, so every response listed below
		// needs an id at least as large.
		offSet=InitClientResponse.dataID;
		// RoleLevelUpResponse's id sets the last slot; an id above it would fall outside the
		// array.
		list=new Func<BaseData>[RoleLevelUpResponse.dataID+1-offSet];
		list[InitClientResponse.dataID-offSet]=()=>new InitClientResponse();
		list[RoleChangeNameResponse.dataID-offSet]=()=>new RoleChangeNameResponse();
		list[FuncReGetPageShowResponse.dataID-offSet]=()=>new FuncReGetPageShowResponse();
		list[RefreshCurrencyResponse.dataID-offSet]=()=>new RefreshCurrencyResponse();
		list[RefreshExpResponse.dataID-offSet]=()=>new RefreshExpResponse();
		list[RoleLevelUpResponse.dataID-offSet]=()=>new RoleLevelUpResponse();
	}
}
