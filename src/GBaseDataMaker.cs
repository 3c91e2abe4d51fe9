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
		offSet=GBaseDataType.off;
		// The table is indexed by ID minus offSet, so its length of 5714 - 5705 = 9 covers IDs
		// 5705 to 5713, and ID 5708 lands at index 3. Indices 1 and 2, for IDs 5706 and 5707, get
		// no creator and stay null.
		list=new Func<BaseData>[GBaseDataType.count - offSet];
		list[GBaseDataType.GRoleShow - offSet]=createGRoleShowData;
		list[GBaseDataType.MeleeResultOW - offSet]=createMeleeResultOWData;
		list[GBaseDataType.MeleeSeasonRewardOW - offSet]=createMeleeSeasonRewardOWData;
		list[GBaseDataType.SoloResultOW - offSet]=createSoloResultOWData;
		list[GBaseDataType.GCharacterIdentity - offSet]=createGCharacterIdentityData;
		list[GBaseDataType.GCharacterPreIdentity - offSet]=createGCharacterPreIdentityData;
		list[GBaseDataType.GGameLogin - offSet]=createGGameLoginData;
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
