using System;
using ShineEngine;

/// <summary>
/// 游戏数据适配器
/// </summary>
public class GGameDataMaker:DataMaker
{
	public GGameDataMaker()
	{
		offSet=GameRequestType.GGameMin;
		list=new Func<BaseData>[GameRequestType.GGameMax - offSet];

		list[GameRequestType.GCharacterSave - offSet]=()=>{return new GCharacterSaveData();};
		list[GameRequestType.GCharacterUse - offSet]=()=>{return new GCharacterUseData();};
		list[GameRequestType.MeleeCount - offSet]=()=>{return new MeleeCountData();};
		list[GameRequestType.MeleeSceneEnter - offSet]=()=>{return new MeleeSceneEnterData();};
	}
}
