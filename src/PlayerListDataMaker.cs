/*
 * Builds the framework's player list data by dataID (5704).
 */
using System;
using ShineEngine;

/// <summary>
/// 玩家列表数据构造
/// </summary>
public class PlayerListDataMaker:DataMaker
{
	public PlayerListDataMaker()
	{
		offSet=PlayerListData.dataID;
		list=new Func<BaseData>[]{()=>new PlayerListData()};
	}
}
