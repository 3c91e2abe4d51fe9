/*
 * Registers six factories under the offset GPlayerPartDataType.off; each returns a new empty
 * part-data object. The array order, which differs from the order the methods are declared in, is
 * the order DataMaker receives them.
 */
using System;
using ShineEngine;

/// <summary>
/// 玩家部分数据(玩家模块用)
/// </summary>
public class GPlayerPartDataMaker:DataMaker
{
	public GPlayerPartDataMaker()
	{
		offSet=GPlayerPartDataType.off;
		list=new Func<BaseData>[]
		{
			createGCharacterPartData,createGRolePartData,createGScenePartData,createMeleePartData,createSoloPartData,createLotteryPartData
		};
	}

	private BaseData createGCharacterPartData()
	{
		return new GCharacterPartData();
	}

	private BaseData createMeleePartData()
	{
		return new MeleePartData();
	}

	private BaseData createGRolePartData()
	{
		return new GRolePartData();
	}

	private BaseData createLotteryPartData()
	{
		return new LotteryPartData();
	}

	private BaseData createGScenePartData()
	{
		return new GScenePartData();
	}

	private BaseData createSoloPartData()
	{
		return new SoloPartData();
	}
}
