/*
 * Maps game data type ids to constructors: each slot, at type id minus the offset, holds a lambda
 * that creates a new data object of that type.
 */
using System;
using ShineEngine;

/// <summary>
/// 游戏数据适配器
/// </summary>
public class GGameDataMaker:DataMaker
{
	public GGameDataMaker()
	{
		offSet=GGameDataType.off;
		list=new Func<BaseData>[GGameDataType.count - offSet];

		list[GGameDataType.GCharacterSave - offSet]=()=>{return new GCharacterSaveData();};
		list[GGameDataType.GCharacterUse - offSet]=()=>{return new GCharacterUseData();};
		list[GGameDataType.MeleeCount - offSet]=()=>{return new MeleeCountData();};
		list[GGameDataType.MeleeSceneEnter - offSet]=()=>{return new MeleeSceneEnterData();};
	}
}
