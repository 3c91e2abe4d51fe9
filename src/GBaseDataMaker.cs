/*
 * Maps data type IDs from 5705 to 5713 to factory methods, each of which returns a new, empty
 * instance of its data class.
 */
using System;
using ShineEngine;

public class GBaseDataMaker:DataMaker
{
	public GBaseDataMaker()
	{
		offSet=5705;
		// The table is indexed by ID minus offSet, so its length of 5714 - 5705 = 9 covers IDs
		// 5705 to 5713, and ID 5708 lands at index 3. Indices 1 and 2, for IDs 5706 and 5707, get
		// no creator and stay null.
		list=new Func<BaseData>[5714 - offSet];
		list[5705 - offSet]=createGRoleShowData;
		list[5708 - offSet]=createMeleeResultOWData;
		list[5709 - offSet]=createMeleeSeasonRewardOWData;
		list[5710 - offSet]=createSoloResultOWData;
		list[5711 - offSet]=createGCharacterIdentityData;
		list[5712 - offSet]=createGCharacterPreIdentityData;
		list[5713 - offSet]=createGGameLoginData;
	}

	private BaseData createGRoleShowData()
	{
		return new GRoleShowData();
	}

	private BaseData createMeleeResultOWData()
	{
		return new MeleeResultOWData();
	}

	private BaseData createMeleeSeasonRewardOWData()
	{
		return new MeleeSeasonRewardOWData();
	}

	private BaseData createSoloResultOWData()
	{
		return new SoloResultOWData();
	}

	private BaseData createGCharacterIdentityData()
	{
		return new GCharacterIdentityData();
	}

	private BaseData createGCharacterPreIdentityData()
	{
		return new GCharacterPreIdentityData();
	}

	private BaseData createGGameLoginData()
	{
		return new GGameLoginData();
	}
}
