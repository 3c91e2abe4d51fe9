/*
 * Feeds hand-built response bytes to the player's parts and checks both the part data each
 * response changes and the event it raises. heard writes the dataID and the body into a stream,
 * reads it back as a BaseResponse and runs it, with a listener attached only for that run. Within
 * one test method the responses build on each other, as the season reset comes after the melee
 * score updates.
 */
using System;
using ShineEngine;
using Xunit;

/** 部件的响应: 每个部件的响应改了部件的数据,监听者在它听的事件上收到 */
public class PartEventTests
{
	private GPlayer me;

	public PartEventTests()
	{
		LoginGame.login("part-events");
		me=GGameC.player;
	}

	/** 像socket那样读一条响应(dataID在前),在帧线程执行;返回事件type上收到的数据 */
	private object heard(int type,int dataID,Action<BytesWriteStream> write)
	{
		// readDataSimpleNotNull picks the response type from this leading dataID, so the body
		// written by write must follow the order in which that response reads its fields.
		BytesWriteStream stream=new BytesWriteStream();
		stream.writeInt(dataID);
		write(stream);

		// got is tracked apart from data, so an event that carries null data still counts as
		// heard.
		bool got=false;
		object data=null;
		Action<SEvent> listener=e=>
		{
			got=true;
			data=e.data;
		};

		// Removed right after run, so each call sees only the events raised by its own response.
		me.addEventListener(type,listener);
		((BaseResponse)new BytesReadStream(stream.getByteArray()).readDataSimpleNotNull()).run();
		me.removeEventListener(type,listener);

		// The message names both the event type and the response id when nothing fired.
		Assert.True(got,"event "+type+" not heard after response "+dataID);
		return data;
	}

	[Fact]
	public void role()
	{
		heard(GGameEventType.SelectPortrait,ReSelectPortraitResponse.dataID,s=>s.writeInt(2));
		Assert.Equal(2,me.grole.getSelectPortrait());

		heard(GGameEventType.AddPortrait,AddPortraitResponse.dataID,s=>s.writeInt(3));
		Assert.True(me.grole.getGPartData().portraits.contains(3));

		// heard returns the event data, which here is the currency type that was refreshed.
		Assert.Equal(GCurrencyType.SkillPoint,heard(GameEventType.RefreshCurrency,RefreshCurrencyResponse.dataID,s=>
		{
			s.writeInt(GCurrencyType.SkillPoint);
			s.writeLong(77);
		}));
		Assert.Equal(77,me.grole.getCurrency(GCurrencyType.SkillPoint));

		heard(GameEventType.RefreshExp,RefreshExpResponse.dataID,s=>s.writeLong(40));
		Assert.Equal(40,me.grole.getPartData().exp);

		// The RoleLevelUp event data is expected to be 1, while the new level 2 is read from
		// grole.level.
		Assert.Equal(1,heard(GameEventType.RoleLevelUp,RoleLevelUpResponse.dataID,s=>s.writeInt(2)));
		Assert.Equal(2,me.grole.level);

		heard(GameEventType.RoleChangeName,RoleChangeNameResponse.dataID,s=>s.writeUTF("改了"));
		Assert.Equal("改了",me.grole.name);
	}

	[Fact]
	public void melee()
	{
		MeleePartData data=me.melee.getGPartData();

		// The same response id is sent twice: a value above highestScore must raise
		// RefreshMeleeHighestScore, and 5 must raise RefreshMeleeScore and set score.
		heard(GGameEventType.RefreshMeleeHighestScore,RefreshMeleeScoreResponse.dataID,s=>s.writeInt(data.highestScore+10));
		heard(GGameEventType.RefreshMeleeScore,RefreshMeleeScoreResponse.dataID,s=>s.writeInt(5));
		Assert.Equal(5,data.score);

		heard(GGameEventType.RefreshMeleeRace,RefreshMeleeRaceResponse.dataID,s=>
		{
			s.writeInt(1);
			s.writeLen(1);
			s.writeBoolean(true);
		});
		Assert.Equal(1,data.raceIndex);

		heard(GGameEventType.RefreshMeleeShowLevel,RefreshMeleeLevelResponse.dataID,s=>s.writeInt(2));
		Assert.Equal(GGameUtils.getMeleeShowLevel(2,data.title),me.melee.getShowLevel());

		heard(GGameEventType.RefreshMeleeRecord,MeleeRecordResponse.dataID,s=>
		{
			// Three ints, of which the second is read back as killCount.
			s.writeInt(3);
			s.writeInt(4);
			s.writeInt(5);
		});
		Assert.Equal(4,data.killCount);

		heard(GGameEventType.RefreshMeleeProtectCount,RefreshMeleeProtectNumResponse.dataID,s=>s.writeInt(1));
		heard(GGameEventType.RefreshTotalSp,RefreshTotalSpResponse.dataID,s=>s.writeInt(9));
		heard(GGameEventType.RefreshLastSeasonRank,SendLastSeasonMeleeRankResponse.dataID,s=>s.writeInt(6));
		Assert.Equal(6,data.lastSeasonRank);

		heard(GGameEventType.NextSeason,MeleeNextSeasonResponse.dataID,s=>s.writeLong(123));
		// After NextSeason the score is back to 0, the long is stored as nextSeasonTime, and the
		// show level matches level 1 with title -1.
		Assert.Equal(0,data.score);
		Assert.Equal(123,data.nextSeasonTime);
		Assert.Equal(GGameUtils.getMeleeShowLevel(1,-1),me.melee.getShowLevel());
	}

	[Fact]
	public void soloAndFunc()
	{
		heard(GGameEventType.RefreshSoloCount,RefreshSoloCountResponse.dataID,s=>
		{
			s.writeInt(3);
			s.writeInt(2);
			// writeLen(0) ends the body with an empty list.
			s.writeLen(0);
		});
		Assert.Equal(2,me.solo.getGPartData().winCount);

		// A rank entry built from the server's own record for this user, sent as the single row of
		// the melee page.
		PlayerRankData entry=StandInPlayerData.makeRankData(LoginGame.server.getPlayer("part-events"),1);
		Assert.Equal(new[]{GFunctionType.Melee},heard(GameEventType.RankRefresh,FuncReGetPageShowResponse.dataID,s=>
		{
			// Function type, then two ints and the list length 1 before the entry itself.
			s.writeInt(GFunctionType.Melee);
			s.writeInt(0);
			s.writeInt(1);
			s.writeLen(1);
			s.writeDataSimpleNotNull(entry);
		}));
		// The row sent is now stored in the melee page tool, so its name is this player's.
		Assert.Equal(me.grole.name,((PlayerRankData)me.func.getPageShowTool(GFunctionType.Melee).getList().get(0)).showData.name);
	}
}
