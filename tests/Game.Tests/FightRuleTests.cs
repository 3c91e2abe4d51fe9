/*
 * Checks individual fight rules apart from play. The base damage formula is reached through a
 * subclass, and a real hit is compared with it both face-on and from behind. Skill usability is
 * tested against its own cooldown and its group cooldowns by patching shared configs, which are
 * restored in finally. Also covered are the kill ranking order in melee and how time left over
 * carries from one battle state into the next.
 */
using ShineEngine;
using Xunit;

/** 规则: 伤害公式,冷却与消耗检查,击杀计数与排名并列,战斗状态的时长 */
public class FightRuleTests
{
	/// <summary>
	/// The subclass exists only to call toCalculateBaseDamage with chosen numbers.
	/// </summary>
	private class Fight:GSceneFightLogic
	{
		public float damage(int[] damages,int attack,int defence)
		{
			return toCalculateBaseDamage(damages,attack,defence);
		}
	}

	[Fact]
	public void damageIsAttackLessDefenceAtLeastItsFloorScaledPlusItsAddAndAtLeastOne()
	{
		TestGame.loadConfig();
		Fight fight=new Fight();

		// The third element scales by per mille and the fourth is added. 100-20=80, times
		// 1000/1000, plus 0, gives 80. At 200 against 199, the difference of 1 is under the floor,
		// so the floor 200*damageValueMinPercent/1000 applies. (200-100)*1500/1000+5 gives 155.
		// Attack 0 against 50 is clamped up to 1.
		Assert.Equal(80f,fight.damage(new int[]{1,5,1000,0},100,20));
		Assert.Equal(200*GGlobal.damageValueMinPercent/1000,fight.damage(new int[]{1,5,1000,0},200,199));
		Assert.Equal(155f,fight.damage(new int[]{1,5,1500,5},200,100));
		Assert.Equal(1f,fight.damage(new int[]{1,5,1000,0},0,50));

		GScene scene=TestFight.enterRunning(1);
		TestFight.noCrit(scene.hero);
		Unit robot=TestFight.robotAt(scene,scene.hero.pos.getPos().x+1f);
		int attack=scene.hero.fight.getAttributeLogic().getAttribute(AttributeType.Attack);
		int defence=robot.fight.getAttributeLogic().getAttribute(AttributeType.Defence);
		AttackLevelConfig level=AttackLevelConfig.get(102,1);
		// face is the truncated base damage for the first damage entry of attack 102 at level 1.
		// With crits off, a front hit must deal exactly this.
		int face=(int)fight.damage(level.damages[0],attack,defence);

		DamageOneData data=scene.fight.calculateDamage(scene.hero,robot,AttackConfig.get(102),level);
		Assert.Equal(face,data.damages.get(0).value);
		Assert.False(data.isCrit);

		// Resetting the robot's direction to a default DirData makes the hit count as from behind.
		// The damage then rises by behindDamageAddPercent; for example, 80 with 50 percent gives
		// 120.
		robot.pos.setDir(new DirData());
		data=scene.fight.calculateDamage(scene.hero,robot,AttackConfig.get(102),level);
		Assert.Equal((int)(face*(1f+GGlobal.behindDamageAddPercent/100f)),data.damages.get(0).value);
	}

	[Fact]
	public void aSkillWaitsForItsOwnCooldownAndItsGroups()
	{
		GScene scene=TestFight.enterRunning(2);
		UnitFightLogic fight=scene.hero.fight;
		CDDataLogic cd=fight.getDataLogic().cd;
		SkillConfig skill=SkillConfig.get(203);
		// The skill config is shared by every test, so its group settings are saved here and
		// restored in finally.
		int[] under=skill.underGroupCDs;
		int inGroup=skill.inGroupCD;

		try
		{
			Assert.True(fight.checkCanUseSkill(203,1));
			cd.startCD(201);
			Assert.True(cd.isGroupCDing(CDConfig.get(201).groups[0]));
			Assert.True(fight.checkCanUseSkill(203,1));

			// Starting 201's cooldown runs its group, but 203 is refused only once that group is
			// listed in 203's underGroupCDs. It is allowed again after 201's cooldown time has
			// passed.
			skill.underGroupCDs=CDConfig.get(201).groups;
			Assert.False(fight.checkCanUseSkill(203,1));
			TestFight.run(CDConfig.get(201).cd);
			Assert.True(fight.checkCanUseSkill(203,1));

			skill.underGroupCDs=under;
			// With inGroupCD set to 202's group, 203 is refused until a cooldown in that group is
			// running.
			skill.inGroupCD=CDConfig.get(202).groups[0];
			Assert.False(fight.checkCanUseSkill(203,1));
			cd.startCD(202);
			Assert.True(fight.checkCanUseSkill(203,1));

			cd.startCD(203);
			Assert.False(fight.checkCanUseSkill(203,1));
			Assert.Equal(203,cd.getSkillCD(203).id);
		}
		finally
		{
			skill.underGroupCDs=under;
			skill.inGroupCD=inGroup;
		}
	}

	[Fact]
	public void killsRankMostFirstTiesToTheLowerPlayerAndDeathsDoNotCount()
	{
		TestFight.start(1);
		GSceneMeleePlayLogic play=(GSceneMeleePlayLogic)TestFight.enterMelee().play;

		// The arguments are the killer, then the victim. Kills end up as -4:2, -3:1, -2:1 and the
		// player:1. Ties keep the lower ID first, so the order is -4, -3, -2, then the player.
		// -5's three deaths give it no rank above those four, yet the array still holds one entry
		// per melee player.
		play.onKill(-3,-5);
		play.onKill(-2,-5);
		play.onKill(TestFight.PlayerID,-3);
		play.onKill(-4,-5);
		play.onKill(-4,-2);

		MeleeCountData[] arr=play.getCountArr();
		Assert.Equal(new long[]{-4,-3,-2,TestFight.PlayerID},new long[]{arr[0].playerID,arr[1].playerID,arr[2].playerID,arr[3].playerID});
		Assert.Equal(2,arr[0].killNum);
		Assert.Equal(3,play.getCountData(-5).deadNum);
		Assert.Equal(GGlobal.meleePlayerNum,arr.Length);
	}

	[Fact]
	public void eachBattleStateLastsItsTimeAndTheTimePastGoesOnIntoTheNext()
	{
		TestFight.start(1);
		BattleConfig battle=BattleConfig.get(SceneConfig.get(GGlobal.meleeClientScenes[0]).battleID);
		int pre=battle.preStateTime;

		try
		{
			BattleScenePlayLogic play=TestFight.enterMelee().getBattleScenePlayLogic();
			Assert.Equal(BattleSceneState.Enter,play.getState());
			Assert.Equal(battle.enterStateTime,play.getTimeTick());
			// The 500 ms past Enter carry into Pre, leaving pre-500 on its clock.
			TestFight.run(battle.enterStateTime+500);
			Assert.Equal(BattleSceneState.Pre,play.getState());
			Assert.Equal(pre-500,play.getTimeTick());

			// With a Pre length of 0, the extra 100 ms pass through Pre straight into Running.
			battle.preStateTime=0;
			play=TestFight.enterMelee().getBattleScenePlayLogic();
			TestFight.run(battle.enterStateTime+100);
			Assert.Equal(BattleSceneState.Running,play.getState());
			Assert.Equal(battle.runningStateTime-100,play.getTimeTick());

			// Running well past Over and Result ends in Result with the tick at 0; the clock does
			// not go below it.
			TestFight.run(battle.runningStateTime-100+battle.overStateTime+battle.resultStateTime+1000);
			Assert.Equal(BattleSceneState.Result,play.getState());
			Assert.Equal(0,play.getTimeTick());
		}
		finally
		{
			// The battle config is shared, so its Pre length is put back even when an assertion
			// fails.
			battle.preStateTime=pre;
		}
	}
}
