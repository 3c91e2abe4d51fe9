/*
 * Shared helpers that put the logged-in fight user into a melee scene and advance it by
 * hand-stepped frames. start leaves any current scene, logs in, grants a level-1 copy of each
 * configured character and selects one. enterRunning then enters the first melee scene, switches
 * off robot AI and steps past the entry and prepare times. step is the frame tick behind run,
 * touch and key.
 */
using System;
using ShineEngine;
using UnityEngine;

/** 战斗测试共用: 登录后的玩家进近战场景,按帧推进 */
public static class TestFight
{
	/** 本玩家 */
	public static long PlayerID
	{
		get {return GGameC.player.role.playerID;}
	}

	/** 离开场景,经替身游戏服登录(同播放器),得到全部角色(同买到),选角色characterID */
	public static void start(int characterID)
	{
		// A scene left over from an earlier test is left first, so login starts outside a fight.
		if(GameC.scene!=null && GameC.scene.getScene()!=null)
			GameC.scene.leaveScene();

		LoginGame.login("fight");
		SList<GCharacterUseData> list=new SList<GCharacterUseData>();

		foreach(GCharacterConfig config in GCharacterConfig.getConfigList())
		{
			GCharacterUseData c=new GCharacterUseData();
			// initDefault runs first so that only id and level differ from the defaults.
			c.initDefault();
			c.id=config.id;
			c.level=1;
			list.add(c);
		}

		GGameC.player.gcharacter.addNewCharacter(list);
		GGameC.player.gcharacter.onSelectCharacter(characterID);
	}

	/** 进入近战场景 */
	public static GScene enterMelee()
	{
		GameC.scene.enterScene(GGlobal.meleeClientScenes[0]);
		return (GScene)GameC.scene.getScene();
	}

	/** 推进一帧 */
	public static void step(int ms)
	{
		// One frame: set deltaTime, start new behaviours, FixedUpdate, physics with the same
		// delta, Update, then clear per-frame input last so keys set before the step reach Update.
		Time.deltaTime=ms/1000f;
		MonoBehaviour.startAll();
		MonoBehaviour.sendAll("FixedUpdate");
		Physics2D.Simulate(Time.deltaTime);
		MonoBehaviour.sendAll("Update");
		Input.clearFrame();
	}

	/** 推进ms毫秒(每帧至多33ms) */
	public static void run(int ms)
	{
		// Splits ms into 33 ms frames and a shorter last one; 100 ms runs 33, 33, 33, then 1.
		for(;ms>0;ms-=33)
			step(ms<33 ? ms : 33);
	}

	/** 进入近战,机器人的AI关掉,推进到战斗进行中 */
	public static GScene enterRunning(int characterID)
	{
		start(characterID);
		GScene scene=enterMelee();

		// AI is switched off before any frame runs, so robots take no AI action during the entry
		// steps.
		foreach(Unit v in scene.getCharacterDic())
			((GUnit)v).gSimpleAI.setAble(false);

		BattleConfig battle=scene.getBattleScenePlayLogic().getBattleConfig();
		// One extra 33 ms frame past enterStateTime+preStateTime, so the scene is beyond both
		// states.
		run(battle.enterStateTime+battle.preStateTime+33);
		return scene;
	}

	/** 一个机器人,放到x处,面向左,不会暴击 */
	public static Unit robotAt(GScene scene,float x)
	{
		Unit re=null;

		foreach(Unit v in scene.getCharacterDic())
		{
			// Picks the non-hero unit with the highest playerID, so repeated calls on a scene
			// return the same robot; with no such unit re stays null and re.pos throws.
			if(!v.isHero && (re==null || v.getUnitData().identity.playerID>re.getUnitData().identity.playerID))
				re=v;
		}

		PosData pos=new PosData();
		pos.x=x;
		re.pos.setPos(pos);

		DirData dir=new DirData();
		dir.direction=MathUtils.Pi;
		re.pos.setDir(dir);
		noCrit(re);
		return re;
	}

	/** 不会暴击 */
	public static void noCrit(Unit unit)
	{
		AttributeDataLogic attributes=unit.fight.getAttributeLogic();
		// Adds the negative of the current Crit value, bringing crit to zero unless it changes
		// later.
		attributes.addAddValue(AttributeType.Crit,-attributes.getAttribute(AttributeType.Crit));
	}

	/** 在路径对象的位置按下或抬起:盖满屏幕的fightUI/clickBg接到(同事件系统) */
	public static void touch(string path,bool down)
	{
		UnityEngine.EventSystems.PointerEventData data=new UnityEngine.EventSystems.PointerEventData();
		// Uses the target's world position, but the event goes to fightUI/clickBg rather than to
		// the object at that path.
		data.position=LoginGame.find(path).transform.position;
		PointerListener bg=LoginGame.find("fightUI/clickBg").GetComponent<PointerListener>();

		if(down)
			bg.OnPointerDown(data);
		else
			bg.OnPointerUp(data);

		// One frame after the pointer event lets the fight react before the caller checks.
		step(33);
	}

	/** 按下再松开一个键 */
	public static void key(KeyCode code)
	{
		// Two frames, one with the key held and one after release, so both the press and the
		// release are seen.
		Input.setKey(code,true);
		step(33);
		Input.setKey(code,false);
		step(33);
	}
}
