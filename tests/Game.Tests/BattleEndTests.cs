using ShineEngine;
using UnityEngine;
using Xunit;

/** 结束: 按时间走完状态,结束后不能行动,结算界面和结果请求,返回主界面 */
public class BattleEndTests
{
	[Fact]
	public void theMatchEndsByItsTimingsShowsTheResultAndReturnsToTheMainScreen()
	{
		TestFight.start(1);
		// The starting values are kept so that later checks compare changes and do not depend on
		// what earlier tests left in this player's data.
		MeleePartData melee=GGameC.player.melee.getGPartData();
		int score=melee.score;
		int battles=melee.battleCount;
		int kills=melee.killCount;
		int highest=melee.highestScore;
		// Set beforehand so that the check at the result screen shows the end of the match
		// clearing it.
		GGameC.ui.isInSearch=true;
		GScene scene=TestFight.enterMelee();
		BattleScenePlayLogic play=scene.getBattleScenePlayLogic();
		BattleConfig battle=play.getBattleConfig();
		Assert.Null(LoginGame.find("mainUI"));

		Assert.Equal(BattleSceneState.Enter,play.getState());
		TestFight.run(battle.enterStateTime);
		Assert.Equal(BattleSceneState.Pre,play.getState());
		// Right after a state begins, the tick holds that state's full length, so the tick counts
		// down the time left in the current state.
		Assert.Equal(battle.preStateTime,play.getTimeTick());
		TestFight.run(battle.preStateTime);
		Assert.Equal(BattleSceneState.Running,play.getState());
		Assert.Equal(battle.runningStateTime,play.getTimeTick());
		Assert.Equal("02:59",LoginGame.text("fightUI/timeObj/txtLeftTime"));

		// With every unit's simple AI off, only the scripted kill happens, which makes the result
		// screen's counts fixed at one kill and no deaths.
		foreach(Unit v in scene.getCharacterDic())
			((GUnit)v).gSimpleAI.setAble(false);

		Unit robot=TestFight.robotAt(scene,scene.hero.pos.getPos().x+1f);
		// Adding 1 minus the current HP leaves the robot at 1 HP, so one hit kills it. For
		// example, at 500 HP the call adds -499.
		robot.fight.getAttributeLogic().addAttribute(AttributeType.Hp,1-robot.fight.getAttributeLogic().getHp());
		TestFight.key(KeyCode.G);
		TestFight.run(300);

		// Running exactly the ticks left in Running ends that state and lands on Over.
		TestFight.run(play.getTimeTick());
		Assert.Equal(BattleSceneState.Over,play.getState());

		foreach(Unit v in scene.getCharacterDic())
			Assert.True(v.fight.getBuffLogic().hasStatus(StatusType.CantMove));

		// Holding D for 300 ms while Over must not move the hero, because every unit carries
		// CantMove.
		float x=scene.hero.pos.getPos().x;
		Input.setKey(KeyCode.D,true);
		TestFight.run(300);
		Input.setKey(KeyCode.D,false);
		Assert.Equal(x,scene.hero.pos.getPos().x);

		// 300 ms of Over were already spent, so only the rest of its time is run to reach Result.
		TestFight.run(battle.overStateTime-300);
		Assert.Equal(BattleSceneState.Result,play.getState());
		Assert.Equal("1",LoginGame.text("fightOverUI/gridKill/num"));
		Assert.Equal("0",LoginGame.text("fightOverUI/gridDead/num"));
		Assert.Equal("03:00",LoginGame.text("fightOverUI/gridSurviveTime/num"));
		Assert.Equal("1",LoginGame.text("fightOverUI/rankNum"));
		Assert.False(GGameC.ui.isInSearch);

		// the server adds the first rank's score
		LoginGame.frames(()=>GGameC.player.melee.getGPartData().score!=score);
		Assert.Equal(score+GMeleeScoreConfig.getG(1).score,GGameC.player.melee.getGPartData().score);
		// and sends the record: the battle and its kills counted
		LoginGame.frames(()=>melee.battleCount==battles+1);
		Assert.Equal(kills+1,melee.killCount);

		// The return button leaves the scene entirely. Only the main screen remains, and both
		// fight screens are gone.
		LoginGame.click("fightOverUI/retButton");
		Assert.Null(GameC.scene.getScene());
		Assert.NotNull(LoginGame.find("mainUI"));
		Assert.Null(LoginGame.find("fightUI"));
		Assert.Null(LoginGame.find("fightOverUI"));

		// the server keeps the highest score for the next login
		LoginGame.login("fight");
		Assert.Equal(System.Math.Max(highest,melee.score),GGameC.player.melee.getGPartData().highestScore);
		Assert.Equal(melee.battleCount,GGameC.player.melee.getGPartData().battleCount);
	}
}
