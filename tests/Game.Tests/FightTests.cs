using System.Threading;
using ShineEngine;
using UnityEngine;
using Xunit;

/** 战斗中: 移动跳跃,攻击与技能(冷却,消耗),子弹与buff,击杀排名与复活,机器人,聊天 */
public class FightTests
{
	[Fact]
	public void theHeroMovesByKeysAndPadOnlyWhileRunningAndJumps()
	{
		TestFight.start(1);
		GScene scene=TestFight.enterMelee();
		Unit hero=scene.hero;
		float x=hero.pos.getPos().x;

		// The match is still in its opening state, so holding D for 300 ms leaves the hero in
		// place.
		Input.setKey(KeyCode.D,true);
		TestFight.run(300);
		Assert.Equal(x,hero.pos.getPos().x);
		Input.setKey(KeyCode.D,false);
		// The 4000 ms let the opening states pass, so the next key press happens while Running.
		TestFight.run(4000);

		Input.setKey(KeyCode.D,true);
		TestFight.run(500);
		Assert.True(hero.pos.getPos().x>x+1f);
		Assert.False(GGameUtils.isLeft(hero.pos.getDir()));
		Input.setKey(KeyCode.D,false);
		// One 33 ms step after release lets the move stop. Positions are then compared to 2
		// decimal places, because float stepping may leave tiny differences.
		TestFight.step(33);
		x=hero.pos.getPos().x;
		TestFight.run(300);
		Assert.Equal(x,hero.pos.getPos().x,2);

		// The pad's left button both moves the hero left and turns it to face left.
		TestFight.touch("fightUI/dirControl/left",true);
		TestFight.run(300);
		Assert.True(hero.pos.getPos().x<x);
		Assert.True(GGameUtils.isLeft(hero.pos.getDir()));
		TestFight.touch("fightUI/dirControl/left",false);
		x=hero.pos.getPos().x;
		TestFight.run(300);
		Assert.Equal(x,hero.pos.getPos().x,2);

		float top=0f;
		// H starts a jump. About 2 s of 33 ms steps track the highest y, which must pass 1 and end
		// back on the ground at 0.
		TestFight.key(KeyCode.H);

		for(int i=0;i<60;i++)
		{
			TestFight.step(33);
			top=System.Math.Max(top,hero.pos.getPos().y);
		}

		Assert.True(top>1f);
		Assert.Equal(0f,hero.pos.getPos().y,1);
		Assert.True(hero.pos.isGround());
	}

	[Fact]
	public void anAttackHitsTheEnemyInFrontWithItsDamageAndWaitsForItsCooldown()
	{
		GScene scene=TestFight.enterRunning(1);
		Unit hero=scene.hero;
		TestFight.noCrit(hero);
		Unit robot=TestFight.robotAt(scene,hero.pos.getPos().x+1f);
		int hp=robot.fight.getAttributeLogic().getHp();
		int attack=hero.fight.getAttributeLogic().getAttribute(AttributeType.Attack);
		int defence=robot.fight.getAttributeLogic().getAttribute(AttributeType.Defence);
		// The expected hit is attack minus defence, but at least
		// attack*damageValueMinPercent/1000. For example, attack 100, defence 95 and a minimum of
		// 100 give max(5, 10) = 10. Crits are off, so no random bonus applies.
		int damage=System.Math.Max(attack-defence,attack*GGlobal.damageValueMinPercent/1000);

		TestFight.key(KeyCode.G);
		TestFight.run(300);
		Assert.Equal(hp-damage,robot.fight.getAttributeLogic().getHp());
		Assert.Equal(damage.ToString(),LoginGame.text("damageNumUI/numTxt"));

		// A second G 300 ms after the first comes before the cooldown ends, so it is ignored.
		// After another 300 ms, the next G lands.
		TestFight.key(KeyCode.G);
		TestFight.run(300);
		Assert.Equal(hp-damage,robot.fight.getAttributeLogic().getHp());

		TestFight.run(300);
		TestFight.key(KeyCode.G);
		TestFight.run(300);
		Assert.Equal(hp-damage*2,robot.fight.getAttributeLogic().getHp());

		// facing left, the hit box lies to the left
		TestFight.key(KeyCode.A);
		TestFight.robotAt(scene,hero.pos.getPos().x-1f).pos.setDir(new DirData());
		TestFight.run(300);
		TestFight.key(KeyCode.G);
		TestFight.run(300);
		Assert.Equal(hp-damage*3,robot.fight.getAttributeLogic().getHp());
	}

	[Fact]
	public void aSkillNeedsItsCostAndItsCooldownToBeOver()
	{
		GScene scene=TestFight.enterRunning(1);
		Unit hero=scene.hero;
		SkillLevelConfig config=SkillLevelConfig.get(102,1);
		DIntData[] cost=config.cost;
		int mp=hero.fight.getAttributeLogic().getMp();

		try
		{
			// A cost 1 above the current MP makes T refuse the skill. The config is shared, so the
			// original cost is restored in finally.
			config.cost=new DIntData[]{DIntData.create(SkillCostType.Mp,mp+1)};
			TestFight.key(KeyCode.T);
			Assert.False(hero.fight.isSkilling());

			// At a cost of 40 the skill starts and takes exactly 40 MP.
			config.cost=new DIntData[]{DIntData.create(SkillCostType.Mp,40)};
			TestFight.key(KeyCode.T);
			Assert.True(hero.fight.isSkilling());
			Assert.Equal(mp-40,hero.fight.getAttributeLogic().getMp());

			TestFight.run(1000);
			// One second later, the skill's cooldown still reports the full configured length as
			// its maximum.
			CDData cd=hero.fight.getDataLogic().cd.getSkillCD(102);
			Assert.Equal(CDConfig.get(102).cd,cd.timeMax);
			TestFight.key(KeyCode.T);
			Assert.False(hero.fight.isSkilling());

			// After the cooldown's remaining time, the on-screen skill button casts again. The
			// icon mask's fill is checked within a range rather than at an exact value.
			TestFight.run(cd.getLastTime());
			TestFight.touch("fightUI/skillControl/skill1",true);
			TestFight.touch("fightUI/skillControl/skill1",false);
			Assert.True(hero.fight.isSkilling());
			Assert.InRange(LoginGame.find("fightUI/skillControl/skill1/iconMask").GetComponent<UnityEngine.UI.Image>().fillAmount,0.5f,0.999f);
		}
		finally
		{
			config.cost=cost;
		}
	}

	[Fact]
	public void anArrowFliesHitsOnceAndItsBuffBurnsForItsTime()
	{
		GScene scene=TestFight.enterRunning(3);
		Unit hero=scene.hero;
		TestFight.noCrit(hero);
		// The robot stands 6 units away, so the arrow effect is still in flight at 400 ms and gone
		// by 1000 ms.
		Unit robot=TestFight.robotAt(scene,hero.pos.getPos().x+6f);
		int hp=robot.fight.getAttributeLogic().getHp();

		TestFight.key(KeyCode.T);
		TestFight.run(400);
		Assert.NotNull(LoginGame.find("effect_burst_arrow(Clone)"));
		TestFight.run(600);
		Assert.Null(LoginGame.find("effect_burst_arrow(Clone)"));

		int hit=robot.fight.getAttributeLogic().getHp();
		Assert.True(hit<hp);
		BuffLevelConfig burn=BuffLevelConfig.get(31,1);
		Assert.True(hasBuff(robot,31));

		TestFight.run(2000);
		// The burn's per-tick value in actions[0][2] is negative, so the range reads as 2 to 3
		// ticks of loss over 2 s. For example, a value of -5 allows a loss of 10 to 15.
		Assert.InRange(hit-robot.fight.getAttributeLogic().getHp(),-2*burn.actions[0][2],-3*burn.actions[0][2]);
		TestFight.run(burn.lastTime);
		Assert.False(hasBuff(robot,31));
	}

	private static bool hasBuff(Unit unit,int id)
	{
		// A plain scan of the unit's buffs for one ID.
		foreach(BuffData v in unit.fight.getBuffLogic().getBuffDatas())
		{
			if(v.id==id)
				return true;
		}

		return false;
	}

	[Fact]
	public void aKillCountsRanksShowsAndTheDeadRespawnsProtected()
	{
		GScene scene=TestFight.enterRunning(1);
		Unit hero=scene.hero;
		Unit robot=TestFight.robotAt(scene,hero.pos.getPos().x+1f);
		long robotID=robot.getUnitData().identity.playerID;
		GSceneMeleePlayLogic play=(GSceneMeleePlayLogic)scene.play;
		long[] killed=null;
		// The event data carries the killer's ID, then the victim's. The listener is removed right
		// after the kill so it does not stay on the shared player.
		System.Action<SEvent> onKilled=e=>killed=(long[])e.data;
		GGameC.player.addEventListener(GGameEventType.UnitBeKilled,onKilled);
		robot.fight.getAttributeLogic().addAttribute(AttributeType.Hp,1-robot.fight.getAttributeLogic().getHp());

		TestFight.key(KeyCode.G);
		TestFight.run(300);
		GGameC.player.removeEventListener(GGameEventType.UnitBeKilled,onKilled);

		Assert.False(robot.fight.isAlive());
		Assert.Equal(new long[]{TestFight.PlayerID,robotID},killed);
		Assert.Equal(1,play.getSelfCountData().killNum);
		Assert.Equal(1,play.getCountData(robotID).deadNum);
		Assert.Equal(TestFight.PlayerID,play.getCountArr()[0].playerID);
		Assert.EndsWith(robot.identity.getUnitName(),LoginGame.text("killMessageTipUI/objMessageTip/txtMessage"));
		Assert.Equal(GGameC.player.grole.name,LoginGame.text("fightUI/rankView/rank_0/txtName"));

		// After deathKeepTime the robot is alive again at full HP.
		TestFight.run(robot.fight.getFightUnitConfig().deathKeepTime);
		Assert.True(robot.fight.isAlive());
		Assert.Equal(robot.fight.getAttributeLogic().getHpMax(),robot.fight.getAttributeLogic().getHp());

		// 600 ms later a G hit still leaves the respawned robot at full HP.
		TestFight.run(600);
		TestFight.key(KeyCode.G);
		TestFight.run(300);
		Assert.Equal(robot.fight.getAttributeLogic().getHpMax(),robot.fight.getAttributeLogic().getHp());

		// the hero killed counts down to its rebirth, until the fight screen goes
		TestFight.robotAt(scene,hero.pos.getPos().x+1f).fight.useSkill(101);
		hero.fight.getAttributeLogic().addAttribute(AttributeType.Hp,1-hero.fight.getAttributeLogic().getHp());
		TestFight.run(300);
		Assert.False(hero.fight.isAlive());
		UnityEngine.UI.Text count=LoginGame.find("fightUI/rebirthCountDown").GetComponent<UnityEngine.UI.Text>();
		string shown=count.text;
		// Leaving the scene closes the fight screen. One second later, the countdown text held
		// here has not changed.
		GameC.scene.applyLeaveNowScene();
		TestFight.run(1000);
		Assert.Null(LoginGame.find("fightUI"));
		Assert.Equal(shown,count.text);
	}

	[Fact]
	public void robotsActAsTheirSimpleAIDrivesThem()
	{
		TestFight.start(1);
		GScene scene=TestFight.enterMelee();
		System.Collections.Generic.Dictionary<Unit,float> xs=new System.Collections.Generic.Dictionary<Unit,float>();

		foreach(Unit v in scene.getCharacterDic())
			xs[v]=v.pos.getPos().x;

		bool skilled=false;

		// the AI's states last by the clock and are drawn at random, so this runs in real time until one casts
		for(int i=0;i<300 && (i<90 || !skilled);i++)
		{
			Thread.Sleep(33);
			TestFight.step(33);

			foreach(Unit v in scene.getCharacterDic())
				skilled|=!v.isHero && v.fight.isSkilling();
		}

		int moved=0;

		foreach(Unit v in scene.getCharacterDic())
		{
			if(v.pos.getPos().x!=xs[v])
				moved++;
		}

		// The hero gets no input, so only robots may have moved.
		Assert.Equal(scene.hero.pos.getPos().x,xs[scene.hero]);
		Assert.True(moved>0);
		Assert.True(skilled);
	}

	[Fact]
	public void aChatLineGoesToTheServerAndComesBackOnTheScreen()
	{
		TestFight.enterRunning(1);
		LoginGame.click("fightUI/chatButton");
		// The opened keyboard is filled and marked done, which sends the line once the next step
		// runs.
		TouchScreenKeyboard.opened.text="hello";
		TouchScreenKeyboard.opened.done=true;
		TestFight.step(33);

		// the server says it back to the scene; the barrage comes in from the right and crosses for seconds
		LoginGame.frames(()=>LoginGame.find("fightChatTextUI")!=null);
		Assert.Equal("hello",LoginGame.text("fightChatTextUI/txt"));
		float x=LoginGame.find("fightChatTextUI/txt").transform.localPosition.x;
		TestFight.run(2000);
		Assert.Equal("hello",LoginGame.text("fightChatTextUI/txt"));
		// Over 2000 ms the barrage moves left by about 360 units, within 355 to 365.
		Assert.InRange(x-LoginGame.find("fightChatTextUI/txt").transform.localPosition.x,355f,365f);
	}

	[Fact]
	public void aSecondKnockBackStopsTheFirst()
	{
		GScene scene=TestFight.enterRunning(1);
		Unit robot=TestFight.robotAt(scene,scene.hero.pos.getPos().x+1f);
		IntObjectMap<SpecialMoveConfig> moves=new IntObjectMap<SpecialMoveConfig>();
		// Two knockbacks: the first covers 2 units over 500, the second 1 unit over 100. After 198
		// ms of the first, the robot is about 2*198/500 = 0.79 ahead.
		moves.put(1,new SpecialMoveConfig{id=1,type=GUnitSpecialMoveType.HitBack,args=new float[]{2f,500f}});
		moves.put(2,new SpecialMoveConfig{id=2,type=GUnitSpecialMoveType.HitBack,args=new float[]{1f,100f}});
		SpecialMoveConfig.setDic(moves);

		float x=robot.pos.getPos().x;
		robot.pos.doSpecialMove(1,new int[]{scene.hero.getInstanceID()});
		TestFight.run(198);
		Assert.InRange(robot.pos.getPos().x,x+0.7f,x+0.9f);

		x=robot.pos.getPos().x;
		robot.pos.doSpecialMove(2,new int[]{scene.hero.getInstanceID()});
		TestFight.run(600);
		// The robot ends exactly 1 unit past where the second knockback started, so what was left
		// of the first is not added.
		Assert.Equal(x+1f,robot.pos.getPos().x,2);
		SpecialMoveConfig.setDic(new IntObjectMap<SpecialMoveConfig>());
	}
}
