/*
 * Builds the framework's player part data by dataID (5501-5510).
 */
using System;
using ShineEngine;

/// <summary>
/// 玩家部件数据构造
/// </summary>
public class PlayerPartDataMaker:DataMaker
{
	public PlayerPartDataMaker()
	{
		// Each entry's index is its dataID minus offSet; with the range starting at 5501,
		// RolePartData at 5504 sits at index 3.
		offSet=BagPartData.dataID;
		// The +1 makes the last id, SingleCharacterPartData's, a valid index; any id in the span
		// with no class assigned below keeps a null entry.
		list=new Func<BaseData>[SingleCharacterPartData.dataID+1-offSet];
		list[BagPartData.dataID-offSet]=()=>new BagPartData();
		list[CharacterPartData.dataID-offSet]=()=>new CharacterPartData();
		list[FuncPartData.dataID-offSet]=()=>new FuncPartData();
		list[RolePartData.dataID-offSet]=()=>new RolePartData();
		list[ScenePartData.dataID-offSet]=()=>new ScenePartData();
		list[SocialPartData.dataID-offSet]=()=>new SocialPartData();
		list[SystemPartData.dataID-offSet]=()=>new SystemPartData();
		list[SingleCharacterPartData.dataID-offSet]=()=>new SingleCharacterPartData();
	}
}
