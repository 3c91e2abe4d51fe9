/*
 * The stand-in's answers to the player's own requests outside the fight: the hero it plays, buying
 * a hero and learning talents with skill points (Sp), opening the magic box, throwing lottery stuff
 * at a donate role, the portrait, and a suggestion passed on to the center. Each changes the player
 * it holds as the request asks and sends what the client reads; Sp goes out as the role's currency
 * before the response whose screen reads it.
 */
using System;
using ShineEngine;

public static class StandInPlayerRequests
{
	public static void selectCharacter(StandInSession session,int id)
	{
		session.data.gcharacter.selectID=id;
		session.send(ReSelectCharacterResponse.dataID,s=>s.writeInt(id));
	}

	/** 买英雄:技能点够价格 */
	public static void buyHero(StandInSession session,int id)
	{
		GCharacterConfig config=GCharacterConfig.getG(id);

		if(!addSp(session,-config.price))
			return;

		GCharacterUseData use=StandInPlayerData.newCharacter(id);
		session.data.gcharacter.characters.put(id,use);

		session.send(AddNewCharacterResponse.dataID,s=>
		{
			s.writeLen(1);
			use.writeBytesSimple(s);
		});
	}

	/** 天赋升一级:不过最高级,技能点够这一级的花费;花费计入总技能点 */
	public static void learnTalent(StandInSession session,int characterID,int id)
	{
		IntIntMap talents=session.data.gcharacter.characters.get(characterID).talents;
		int level=talents.get(id)+1;

		if(level>GTalentConfig.getG(id).levelMax)
			return;

		int cost=GTalentLevelConfig.getG(id,level).cost;

		if(!addSp(session,-cost))
			return;

		talents.put(id,level);
		MeleePartData melee=session.data.melee;
		melee.totalSp+=cost;

		session.send(RefreshTotalSpResponse.dataID,s=>s.writeInt(melee.totalSp));
		session.send(RefreshTalentResponse.dataID,s=>
		{
			s.writeInt(characterID);
			s.writeInt(id);
			s.writeInt(level);
		});
	}

	/** 开宝箱:今日还有次数;得宝箱1的技能点,和没有的头像里id最小的一个(都有为0) */
	public static void openBox(StandInSession session)
	{
		LotteryPartData lottery=session.data.lottery;

		if(lottery.dailyLastNum<=0)
			return;

		int sp=GBoxConfig.getG(1).sp;
		addSp(session,sp);

		IntSet portraits=session.data.grole.portraits;
		int portrait=0;

		for(int i=1;i<=GGlobal.portraitNum && portrait==0;i++)
		{
			if(!portraits.contains(i))
				portrait=i;
		}

		if(portrait>0)
		{
			portraits.add(portrait);
			session.send(AddPortraitResponse.dataID,s=>s.writeInt(portrait));
		}

		lottery.boxNum=--lottery.dailyLastNum;
		session.send(RefreshBoxNumResponse.dataID,s=>s.writeInt(lottery.boxNum));
		session.send(RefreshBoxDailyUseNumResponse.dataID,s=>s.writeInt(lottery.dailyLastNum));
		session.send(ReOpenBoxResponse.dataID,s=>
		{
			s.writeInt(portrait);
			s.writeInt(sp);
		});
	}

	/** 扔一个抽奖物给捐赠角色:有这个物品;得它的技能点 */
	public static void lottery(StandInSession session,int stuffID,int targetID)
	{
		int[] stuffs=session.data.lottery.stuffs;

		if(stuffs[stuffID]<=0)
			return;

		int left=--stuffs[stuffID];
		int sp=GLotteryStuffConfig.getG(stuffID).sp;
		addSp(session,sp);

		session.send(RefreshLotteryStuffResponse.dataID,s=>
		{
			s.writeInt(stuffID);
			s.writeInt(left);
		});
		session.send(ReLotteryResponse.dataID,s=>
		{
			s.writeInt(stuffID);
			s.writeInt(targetID);
			s.writeInt(sp);
		});
	}

	/** 选头像:已有的 */
	public static void selectPortrait(StandInSession session,int id)
	{
		if(!session.data.grole.portraits.contains(id))
			return;

		session.data.grole.selectPortrait=id;
		session.send(ReSelectPortraitResponse.dataID,s=>s.writeInt(id));
	}

	/** 转给中心服的请求:建议收下 */
	public static void centerTrans(BytesReadStream stream)
	{
		if(stream.readInt()==SendSuggestRequest.dataID)
			Console.WriteLine("stand-in game server: suggestion "+stream.readInt()+": "+stream.readUTF());
	}

	/** 技能点加value(负为花),不够花时不变返回false;变了发货币 */
	private static bool addSp(StandInSession session,long value)
	{
		long[] currencies=session.data.grole.currencies;

		if(currencies[GCurrencyType.SkillPoint]+value<0)
			return false;

		currencies[GCurrencyType.SkillPoint]+=value;
		session.send(RefreshCurrencyResponse.dataID,s=>
		{
			s.writeInt(GCurrencyType.SkillPoint);
			s.writeLong(currencies[GCurrencyType.SkillPoint]);
		});
		return true;
	}
}
