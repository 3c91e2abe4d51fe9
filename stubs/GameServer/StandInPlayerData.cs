/*
 * The stand-in's player data. A new player is as the config data starts one: a random name of name
 * group 1, role level 1 with the skill points one level gives, the characters that cost nothing
 * with the first of them selected, the first portrait, and the lowest melee level with no title
 * (-1, as a new season leaves it), no score and no race. The config data names no daily box opens and no lottery stuff to start with: the stand-in
 * gives boxDailyNum opens (the magic box screen shows the box count as today's opens) and
 * startStuffNum of each stuff. A player's rank entry shows it as its role show data.
 */
using System;
using ShineEngine;

public static class StandInPlayerData
{
	/** 每个抽奖物的初始数量(配置没有,替身定的) */
	public const int startStuffNum=5;

	/** 每日开宝箱次数(配置没有,替身定的) */
	public const int boxDailyNum=3;

	public static GPlayerListData create(long playerID)
	{
		GPlayerListData data=new GPlayerListData();

		data.system=new SystemPartData();
		data.system.keepSave=new KeepSaveData();
		data.system.keepSave.initDefault();
		data.func=new FuncPartData();
		data.gscene=new GScenePartData();
		data.social=new SocialPartData();

		GRolePartData role=data.grole=new GRolePartData();
		role.playerID=playerID;
		role.name=RandomNameConfig.randomName(1);
		role.level=1;
		role.currencies=new long[GCurrencyType.size];
		role.currencies[GCurrencyType.SkillPoint]=GGlobal.levelUpSkillPoint;
		role.portraits=new IntSet();
		role.selectPortrait=int.MaxValue;

		foreach(GPortraitConfig config in GPortraitConfig.getGDic())
			role.selectPortrait=Math.Min(role.selectPortrait,config.id);

		role.portraits.add(role.selectPortrait);

		GCharacterPartData character=data.gcharacter=new GCharacterPartData();
		character.characters=new IntObjectMap<GCharacterUseData>();
		character.selectID=int.MaxValue;

		foreach(GCharacterConfig config in GCharacterConfig.getGDic())
		{
			if(config.price!=0)
				continue;

			character.characters.put(config.id,newCharacter(config.id));
			character.selectID=Math.Min(character.selectID,config.id);
		}

		MeleePartData melee=data.melee=new MeleePartData();
		melee.level=melee.highestLevel=GGlobal.meleeMinLevel;
		melee.title=melee.highestTitle=-1;
		melee.raceIndex=-1;
		melee.raceResults=new bool[GGlobal.meleeRaceResultNum];

		data.lottery=new LotteryPartData();
		data.lottery.stuffs=new int[GGlobal.lotteryStuffNum];
		Array.Fill(data.lottery.stuffs,startStuffNum);
		data.lottery.boxNum=data.lottery.dailyLastNum=boxDailyNum;
		data.solo=new SoloPartData();
		data.solo.heroBattleCount=new IntIntMap();

		return data;
	}

	/** 一个新得的英雄:1级,没有天赋 */
	public static GCharacterUseData newCharacter(int id)
	{
		GCharacterUseData use=new GCharacterUseData();
		use.initDefault();
		use.id=id;
		use.level=1;
		return use;
	}

	/** 一个玩家在排行里的数据 */
	public static PlayerRankData makeRankData(GPlayerListData data,int rank)
	{
		GRoleShowData show=new GRoleShowData();
		show.name=data.grole.name;
		show.portrait=data.grole.selectPortrait;
		show.meleeLevel=data.melee.level;
		show.meleeTitle=data.melee.title;

		PlayerRankData re=new PlayerRankData();
		re.rank=rank;
		re.value=data.melee.score;
		re.showData=show;
		return re;
	}
}
