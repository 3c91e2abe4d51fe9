/*
 * A scene: its logics, made by create methods a subclass may override, and its units (all of them
 * by instance id, those that fight, and the characters by player id), with the hero, the local
 * player's character, and the bullets flying in it. The scene control makes it for a scene id and
 * enters it: the players are signed in, the enter data is made and entered, a unit is added for each
 * of its units, the play starts and the scene's screens show. A character comes with the fight data
 * of its use logic (the hero's is the player's own), set up for the fight at its level and full.
 * Units and bullets removed during a frame go at its end.
 */
using ShineEngine;

/// <summary>
/// 场景
/// </summary>
public class Scene
{
	/** 场景ID */
	protected int _id=-1;
	/** 场景类型 */
	protected int _type;
	/** 场景配置 */
	protected SceneConfig _config;
	
	/** 进出逻辑 */
	public SceneInOutLogic inout;
	/** 位置逻辑 */
	public ScenePosLogic pos;
	/** 战斗逻辑 */
	public SceneFightLogic fight;
	/** 显示逻辑 */
	public SceneShowLogic show;
	/** 加载逻辑 */
	public SceneLoadLogic load;
	/** ui显示逻辑 */
	public SceneUIShowLogic uiShow;
	/** 相机逻辑 */
	public SceneCameraLogic camera;
	/** 玩法逻辑 */
	public ScenePlayLogic play;
	
	/** 主角 */
	public Unit hero;
	
	private SList<SceneLogicBase> _logics=new SList<SceneLogicBase>();
	
	/** 单位组(实例ID) */
	private IntObjectMap<Unit> _units=new IntObjectMap<Unit>();
	/** 战斗单位组 */
	private IntObjectMap<Unit> _fightUnits=new IntObjectMap<Unit>();
	/** 角色组(玩家ID) */
	private LongObjectMap<Unit> _characters=new LongObjectMap<Unit>();
	/** 子弹组 */
	private SList<Bullet> _bullets=new SList<Bullet>();
	
	/** 待移除的单位和子弹 */
	private SList<Unit> _removeUnits=new SList<Unit>();
	private SList<Bullet> _removeBullets=new SList<Bullet>();
	
	private int _instanceIndex=0;
	
	private ScenePreInfoData _preInfo=new ScenePreInfoData();
	
	public Scene()
	{
	}
	
	/** 为场景ID构造 */
	public void initSceneID(int id)
	{
		_id=id;
		_config=SceneConfig.get(id);
		_type=_config.type;
		
		registLogics();
		
		foreach(SceneLogicBase logic in _logics)
			logic.construct();
	}
	
	protected virtual void registLogics()
	{
		addLogic(inout=createInOutLogic());
		addLogic(pos=createPosLogic());
		addLogic(fight=createFightLogic());
		addLogic(show=createShowLogic());
		addLogic(load=createLoadLogic());
		addLogic(camera=createCameraLogic());
		addLogic(play=createPlayLogic());
		addLogic(uiShow=createUIShowLogic());
	}
	
	protected virtual SceneInOutLogic createInOutLogic()
	{
		return new SceneInOutLogic();
	}
	
	protected virtual ScenePosLogic createPosLogic()
	{
		return new ScenePosLogic();
	}
	
	protected virtual SceneFightLogic createFightLogic()
	{
		return new SceneFightLogic();
	}
	
	protected virtual SceneShowLogic createShowLogic()
	{
		return new SceneShowLogic();
	}
	
	protected virtual SceneLoadLogic createLoadLogic()
	{
		return new SceneLoadLogic();
	}
	
	protected virtual SceneUIShowLogic createUIShowLogic()
	{
		return new SceneUIShowLogic();
	}
	
	protected virtual SceneCameraLogic createCameraLogic()
	{
		return new SceneCameraLogic();
	}
	
	protected virtual ScenePlayLogic createPlayLogic()
	{
		return null;
	}
	
	/** 创建单位 */
	protected virtual Unit createUnit()
	{
		return new Unit();
	}
	
	/** 创建子弹 */
	protected virtual Bullet createBullet()
	{
		return new Bullet();
	}
	
	/** 创建角色身份数据 */
	public virtual CharacterIdentityData createCharacterIdentityData()
	{
		return new CharacterIdentityData();
	}
	
	/** 角色的使用逻辑 */
	protected virtual CharacterUseLogic getCharacterUseLogic(CharacterIdentityData idData)
	{
		return getSignedInOutLogic().getSignedLogic(idData.playerID);
	}
	
	/** 添加逻辑 */
	public void addLogic(SceneLogicBase logic)
	{
		if(logic==null)
			return;
		
		logic.setScene(this);
		_logics.add(logic);
	}
	
	//--getters--//
	
	/** 场景ID */
	public int getID()
	{
		return _id;
	}
	
	/** 场景类型 */
	public int getType()
	{
		return _type;
	}
	
	/** 场景配置 */
	public SceneConfig getConfig()
	{
		return _config;
	}
	
	/** 摆放配置 */
	public ScenePlaceConfig getPlaceConfig()
	{
		return ScenePlaceConfig.get(_id);
	}
	
	/** 是否简单场景(无玩法) */
	public bool isSimple()
	{
		return play==null;
	}
	
	/** 是否本客户端驱动全部 */
	public bool isDriveAll()
	{
		return CommonSetting.sceneDriveType==SceneDriveType.ClientDecide;
	}
	
	/** 进入前信息 */
	public ScenePreInfoData getPreInfo()
	{
		return _preInfo;
	}
	
	/** 报名进出逻辑 */
	public SignedSceneInOutLogic getSignedInOutLogic()
	{
		return inout as SignedSceneInOutLogic;
	}
	
	/** 战斗玩法逻辑 */
	public BattleScenePlayLogic getBattleScenePlayLogic()
	{
		return play as BattleScenePlayLogic;
	}
	
	/** 取单位 */
	public Unit getUnit(int instanceID)
	{
		return _units.get(instanceID);
	}
	
	/** 取战斗单位 */
	public Unit getFightUnit(int instanceID)
	{
		return _fightUnits.get(instanceID);
	}
	
	/** 战斗单位组 */
	public IntObjectMap<Unit> getFightUnitDic()
	{
		return _fightUnits;
	}
	
	/** 角色组 */
	public LongObjectMap<Unit> getCharacterDic()
	{
		return _characters;
	}
	
	/** 玩家的角色 */
	public Unit getCharacterByPlayerID(long playerID)
	{
		return _characters.get(playerID);
	}
	
	//--enter--//
	
	/** 进入(本客户端构造进入数据) */
	public void enter()
	{
		foreach(SceneLogicBase logic in _logics)
			logic.init();
		
		inout.beforePreEnter();
		_preInfo=inout.makePreInfo();
		
		if(play!=null)
		{
			SceneEnterData data=play.createSceneEnterData();
			play.makeSceneEnterData(data);
			play.initEnterData(data);
			
			foreach(UnitData v in data.units)
				addUnit(v);
			
			play.onStart();
		}
		
		uiShow.onEnter();
	}
	
	/** 添加单位 */
	public Unit addUnit(UnitData data)
	{
		data.instanceID=++_instanceIndex;
		
		Unit unit=createUnit();
		unit.setScene(this);
		unit.isHero=data.identity.type==UnitType.Character && data.identity.playerID==GameC.player.role.playerID;
		unit.construct(data);
		
		_units.put(data.instanceID,unit);
		
		if(unit.fight!=null)
		{
			unit.fight.setDataLogic(makeFightDataLogic(unit));
			_fightUnits.put(data.instanceID,unit);
		}
		
		if(unit.type==UnitType.Character)
			_characters.put(data.identity.playerID,unit);
		
		if(unit.isHero)
			hero=unit;
		
		unit.init();
		
		return unit;
	}
	
	/** 单位的战斗数据逻辑(角色用其使用逻辑的),为战斗补全并回满 */
	private MUnitFightDataLogic makeFightDataLogic(Unit unit)
	{
		UnitData data=unit.getUnitData();
		MUnitFightDataLogic re=null;
		
		if(unit.type==UnitType.Character)
		{
			CharacterIdentityData idData=(CharacterIdentityData)data.identity;
			CharacterUseLogic logic=unit.isHero ? getCharacterUseLogic(idData) : getSignedInOutLogic().getSignedLogic(idData.playerID);
			re=logic.getFightLogic();
			data.fight=re.getData();
		}
		else
		{
			re=new MUnitFightDataLogic();
			re.setData(data.fight);
		}
		
		re.initByFightUnit(data.identity.getFightUnitID(),data.identity.level);
		re.cd.clear();
		re.attribute.fillHpMp();
		
		return re;
	}
	
	/** 稍后移除单位 */
	public void removeUnitLater(Unit unit)
	{
		_removeUnits.add(unit);
	}
	
	private void removeUnit(Unit unit)
	{
		int instanceID=unit.getInstanceID();
		unit.dispose();
		
		_units.remove(instanceID);
		_fightUnits.remove(instanceID);
		
		if(unit.type==UnitType.Character)
			_characters.remove(unit.getUnitData().identity.playerID);
		
		if(hero==unit)
			hero=null;
	}
	
	//--bullet--//
	
	/** 添加子弹 */
	public Bullet addBullet(Unit unit,int id,int level,SkillTargetData target)
	{
		BulletData data=new BulletData();
		data.instanceID=++_instanceIndex;
		data.id=id;
		data.level=level;
		data.target=target;
		
		Bullet bullet=createBullet();
		bullet.init(this,unit,data);
		_bullets.add(bullet);
		
		return bullet;
	}
	
	/** 稍后移除子弹 */
	public void removeBulletLater(Bullet bullet)
	{
		_removeBullets.add(bullet);
	}
	
	//--frame--//
	
	/** 单位组的拷贝(遍历中可增删) */
	private SList<Unit> getUnitList()
	{
		SList<Unit> re=new SList<Unit>();
		
		foreach(Unit unit in _units)
			re.add(unit);
		
		return re;
	}
	
	public void onFrame(int delay)
	{
		foreach(SceneLogicBase logic in _logics)
			logic.onFrame(delay);
		
		foreach(Unit unit in getUnitList())
			unit.onFrame(delay);
		
		foreach(Bullet bullet in _bullets.ToArray())
			bullet.onFrame(delay);
		
		foreach(Unit unit in _removeUnits)
			removeUnit(unit);
		
		_removeUnits.clear();
		
		foreach(Bullet bullet in _removeBullets)
		{
			bullet.dispose();
			_bullets.Remove(bullet);
		}
		
		_removeBullets.clear();
	}
	
	/** 物理帧 */
	public void onFixedUpdate()
	{
		foreach(Unit unit in getUnitList())
			unit.onFixedUpdate();
	}
	
	public void dispose()
	{
		foreach(Bullet bullet in _bullets)
			bullet.dispose();
		
		_bullets.clear();
		
		foreach(Unit unit in getUnitList())
			unit.dispose();
		
		_units.clear();
		_fightUnits.clear();
		_characters.clear();
		hero=null;
		
		for(int i=_logics.Count-1;i>=0;--i)
			_logics[i].dispose();
	}
}
