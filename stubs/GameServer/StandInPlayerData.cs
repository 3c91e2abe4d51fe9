/*
 * The stand-in's player data. A new player is as the config data starts one: a random name of name
 * group 1, role level 1 with the default vocation and the skill points one level gives, the
 * characters that cost nothing with the first of them selected, the first portrait, the lowest
 * melee level, no title (-1, as GGameUtils.getMeleeShowLevel reads it), no score, no race and the
 * full protect count. A player's rank entry shows it as its role show data.
 */
using System;
using ShineEngine;

public static class StandInPlayerData
{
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
		role.vocation=GGlobal.defaultVocation;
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

			GCharacterUseData use=new GCharacterUseData();
			use.initDefault();
			use.id=config.id;
			use.level=1;
			character.characters.put(use.id,use);
			character.selectID=Math.Min(character.selectID,use.id);
		}

		MeleePartData melee=data.melee=new MeleePartData();
		melee.level=melee.highestLevel=GGlobal.meleeMinLevel;
		melee.title=melee.highestTitle=-1;
		melee.raceIndex=-1;
		melee.raceResults=new bool[GGlobal.meleeRaceResultNum];
		melee.protectCount=GGlobal.meleeProtectNum;

		data.lottery=new LotteryPartData();
		data.lottery.stuffs=new int[GGlobal.lotteryStuffNum];
		data.solo=new SoloPartData();
		data.solo.heroBattleCount=new IntIntMap();

		return data;
	}

	/** 一个玩家在排行里的数据 */
	public static PlayerRankData makeRankData(GPlayerListData data,int rank)
	{
		GRoleShowData show=new GRoleShowData();
		show.name=data.grole.name;
		show.sex=data.grole.sex;
		show.vocation=data.grole.vocation;
		show.level=data.grole.level;
		show.createAreaID=data.grole.createAreaID;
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
