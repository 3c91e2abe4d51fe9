/*
 * How a unit fights. It runs a skill step by step: each step plays its motion and, at the times
 * its level's frame actions give ([ms, action, args...]), attacks or shoots; the skill ends with its
 * last step. An attack hits the live enemies whose box meets its box; in a scene this client drives
 * the hits are worked out here (damage, buffs, knock-backs), otherwise they go to the server. A unit
 * whose hp reaches 0 dies, and its death is over after its fight unit's death keep time.
 * The boxes are the unit's own (relative to it); a subclass places them in the scene.
 */
using ShineEngine;

/// <summary>
/// 单位战斗逻辑
/// </summary>
public class UnitFightLogic:UnitLogicBase
{
	/** 战斗数据逻辑 */
	protected MUnitFightDataLogic _dataLogic;
	/** buff逻辑 */
	protected BuffDataLogic _buffDataLogic;
	/** 战斗单位配置 */
	protected FightUnitConfig _fightUnitConfig;
	
	/** 当前技能 */
	protected SkillConfig _currentSkillConfig;
	/** 当前技能等级 */
	protected SkillLevelConfig _currentSkillLevelConfig;
	/** 当前技能目标 */
	protected SkillTargetData _currentTarget;
	/** 当前技能剩余时间(ms) */
	public int currentSkillLastTime;
	
	/** 当前步骤 */
	private SkillStepConfig _stepConfig;
	/** 当前步骤的帧动作 */
	private int[][] _frameActions;
	/** 步骤内已过时间 */
	private int _stepTime;
	/** 下一个帧动作 */
	private int _actionIndex;
	
	/// <summary>
	/// Set by onDead and cleared by doRevive. While it is true, onFrame only runs the death
	/// countdown and no skill step advances.
	/// </summary>
	private bool _isDead;
	/** 死亡结束剩余时间 */
	private int _deadOverTime;
	
	/** 受击框(单位自身坐标) */
	private SRect _selfBox;
	
	/** 设置战斗数据逻辑(进入场景前) */
	public void setDataLogic(MUnitFightDataLogic logic)
	{
		// Must be called before init, which takes the buff logic from it and binds it to this
		// unit; with a null data logic, init throws on the first access.
		_dataLogic=logic;
	}
	
	public override void init()
	{
		base.init();
		
		_buffDataLogic=_dataLogic.buff;
		_fightUnitConfig=FightUnitConfig.get(ed.identity.getFightUnitID());
		_dataLogic.setUnit(_unit);
		_isDead=false;
		
		ModelConfig model=ModelConfig.get(_unit.avatar.getModelID());
		// With no model config the hit box stays null, and getAttackTargets then skips this unit,
		// so attacks cannot hit it.
		_selfBox=model!=null ? SRect.createByConfig(model.defaultHitRect) : null;
	}
	
	public override void dispose()
	{
		stopSkill();
		_buffDataLogic.removeNotKept();
		_dataLogic.setUnit(null);
		
		base.dispose();
	}
	
	public MUnitFightDataLogic getDataLogic()
	{
		return _dataLogic;
	}
	
	public AttributeDataLogic getAttributeLogic()
	{
		return _dataLogic.attribute;
	}
	
	public BuffDataLogic getBuffLogic()
	{
		return _buffDataLogic;
	}
	
	public FightUnitConfig getFightUnitConfig()
	{
		return _fightUnitConfig;
	}
	
	public override void onFrame(int delay)
	{
		base.onFrame(delay);
		
		_dataLogic.onFrame(delay);
		
		if(_isDead)
		{
			// The countdown fires onDeadOver only once, because after it reaches 0 or below the >0
			// test fails. With a keep time of 1000 and frames of 400 ms it goes 600, 200, -200 and
			// ends on the third frame.
			if(_deadOverTime>0 && (_deadOverTime-=delay)<=0)
				onDeadOver();
			
			return;
		}
		
		if(_stepConfig!=null)
			stepFrame(delay);
	}
	
	//--boxes--//
	
	/** 受击框 */
	public virtual SRect getSelfBox()
	{
		return _selfBox;
	}
	
	/** 攻击框 */
	public virtual SRect getAttackBox(AttackLevelConfig config)
	{
		return config.hitRect;
	}
	
	/** 周围攻击框 */
	public virtual SRect getAttackAround2DBox(float radius,float height)
	{
		// The box spans radius on both sides of the unit's x and rises by height, with y left as
		// created. Radius 2 and height 3 give x from -2 to 2, width 4 and height 3.
		SRect re=new SRect();
		re.x=-radius;
		re.width=radius*2f;
		re.height=height;
		return re;
	}
	
	private static bool isBoxHit(SRect a,SRect b)
	{
		// Overlap is strict, so boxes that only touch do not hit. For a from x 0 to 2 and b from x
		// 2 to 4, the test 2<2 is false.
		return a.x<b.x+b.width && b.x<a.x+a.width && a.y<b.y+b.height && b.y<a.y+a.height;
	}
	
	//--skill--//
	
	/** 能否使用技能 */
	public bool checkCanUseSkill(int id,int level)
	{
		if(!isAlive() || _buffDataLogic.hasStatus(StatusType.CantAttack))
			return false;
		
		SkillConfig config=SkillConfig.get(id);
		SkillLevelConfig levelConfig=SkillLevelConfig.get(id,level);
		
		if(config==null || levelConfig==null)
			return false;
		
		if(isSkilling() && !canCancelCurrentSkill(config))
			return false;
		
		CDDataLogic cd=_dataLogic.cd;
		
		foreach(int v in levelConfig.bringCDs)
		{
			if(cd.isCDing(v))
				return false;
		}
		
		foreach(int v in config.underGroupCDs)
		{
			if(cd.isGroupCDing(v))
				return false;
		}
		
		if(config.inGroupCD>0 && !cd.isGroupCDing(config.inGroupCD))
			return false;
		
		foreach(DIntData v in levelConfig.cost)
		{
			// Each cost key is a cost type that maps to an attribute, and the unit must hold at
			// least the cost value of that attribute.
			if(getAttributeLogic().getAttribute(SkillCostType.getCostAttributeType(v.key))<v.value)
				return false;
		}
		
		foreach(int[] v in config.useConditions)
		{
			if(!checkOneSkillUseCondition(v))
				return false;
		}
		
		return true;
	}
	
	/** 新技能能否打断当前技能(当前技能在其可打断组中) */
	private bool canCancelCurrentSkill(SkillConfig config)
	{
		// True when any group of the running skill is listed in the new skill's cancel groups. A
		// running skill with no groups can never be cancelled.
		foreach(int g in _currentSkillConfig.groups)
		{
			if(System.Array.IndexOf(config.canCancelSkillGroups,g)!=-1)
				return true;
		}
		
		return false;
	}
	
	/** 检查一个技能使用条件 */
	protected virtual bool checkOneSkillUseCondition(int[] args)
	{
		return true;
	}
	
	/** 技能使用距离 */
	public float getSkillUseDistance(int id,int level)
	{
		return getSkillUseDistance(SkillLevelConfig.get(id,level));
	}
	
	/** 技能使用距离(配置的加上技能变量的千分之一) */
	public float getSkillUseDistance(SkillLevelConfig config)
	{
		float re=config.useDistance;
		
		// A variable value of 1500 adds 1.5 to the configured distance.
		if(config.useDistanceVar>0)
			re+=getSkillVarValue(config.useDistanceVar)/1000f;
		
		return re;
	}
	
	/** 使用技能(以数据中的等级,无目标) */
	public void useSkill(int id)
	{
		SkillData data=_dataLogic.getSkill(id);
		
		// A skill the unit has no data for is used at level 1.
		if(data==null)
		{
			data=new SkillData();
			data.id=id;
			data.level=1;
		}
		
		SkillTargetData target=new SkillTargetData();
		target.type=SkillTargetType.Nothing;
		useSkill(data,target);
	}
	
	/** 使用技能 */
	public void useSkill(SkillData data,SkillTargetData target)
	{
		if(!checkCanUseSkill(data.id,data.level))
			return;
		
		// Cost is paid and cooldowns start only after all checks pass. stopSkill first clears any
		// running skill, so none of its step state carries over.
		stopSkill();
		
		_currentSkillConfig=SkillConfig.get(data.id);
		_currentSkillLevelConfig=SkillLevelConfig.get(data.id,data.level);
		_currentTarget=target;
		currentSkillLastTime=_currentSkillLevelConfig.lastTime;
		
		foreach(DIntData v in _currentSkillLevelConfig.cost)
			getAttributeLogic().addAttribute(SkillCostType.getCostAttributeType(v.key),-v.value);
		
		foreach(int v in _currentSkillLevelConfig.bringCDs)
			_dataLogic.cd.startCD(v);
		
		onUseSkill();
		
		startStep(1);
	}
	
	/** 使用技能后 */
	protected virtual void onUseSkill()
	{
	}
	
	/** 当前技能目标 */
	public SkillTargetData getCurrentTarget()
	{
		return _currentTarget;
	}
	
	/** 是否在技能中 */
	public bool isSkilling()
	{
		return _currentSkillConfig!=null;
	}
	
	/** 是否在可移动的技能中 */
	public bool isSkillCanMove()
	{
		return isSkilling() && _currentSkillConfig.canMove;
	}
	
	/** 停止当前技能 */
	public void stopSkill()
	{
		_currentSkillConfig=null;
		_currentSkillLevelConfig=null;
		_currentTarget=null;
		_stepConfig=null;
		_frameActions=null;
		currentSkillLastTime=0;
	}
	
	private void startStep(int step)
	{
		_stepConfig=SkillStepConfig.get(_currentSkillConfig.id,step);
		
		// A missing step row ends the skill; this is how a skill finishes after its last
		// configured step.
		if(_stepConfig==null)
		{
			stopSkill();
			return;
		}
		
		SkillStepLevelConfig levelConfig=SkillStepLevelConfig.get(_currentSkillConfig.id,step,_currentSkillLevelConfig.level);
		// A step with no level row still runs for its full time, with no actions.
		_frameActions=levelConfig!=null ? levelConfig.frameActions : new int[0][];
		_stepTime=0;
		_actionIndex=0;
		
		if(_unit.show!=null)
			_unit.show.playMotion(_stepConfig.motionID,false);
		
		// Runs the actions timed at 0 ms at once instead of waiting for the next frame.
		stepFrame(0);
	}
	
	private void stepFrame(int delay)
	{
		_stepTime+=delay;
		
		if((currentSkillLastTime-=delay)<0)
			currentSkillLastTime=0;
		
		// The step is captured so the loop stops if an action stops or replaces the current step.
		// Example: actions [[0,Attack,5],[300,Bullet,7]], a step time of 500 and frames of 200 ms.
		// The attack fires at the start, the bullet at 400, and at 600 step 2 begins.
		SkillStepConfig stepConfig=_stepConfig;
		
		while(_stepConfig==stepConfig && _actionIndex<_frameActions.Length && _frameActions[_actionIndex][0]<=_stepTime)
			doOneSkillAction(_frameActions[_actionIndex++],1);
		
		// Time past the step's end is dropped, since startStep resets _stepTime to 0.
		if(_stepConfig==stepConfig && _stepTime>=stepConfig.time)
			startStep(stepConfig.step+1);
	}
	
	/** 执行一个技能动作(args[off]为动作类型) */
	protected virtual void doOneSkillAction(int[] args,int off)
	{
		// args[off+1] is the attack or bullet id; any other action type does nothing here.
		switch(args[off])
		{
			case SkillActionType.Attack:
			{
				doAttack(args[off+1],getStepLevel(_stepConfig.attacks,args[off+1]));
			}
				break;
			case SkillActionType.Bullet:
			{
				_scene.addBullet(_unit,args[off+1],getStepLevel(_stepConfig.bullets,args[off+1]),_currentTarget);
			}
				break;
		}
	}
	
	/** 步骤中攻击或子弹的等级(未配为技能等级) */
	private int getStepLevel(DIntData[] list,int id)
	{
		foreach(DIntData v in list)
		{
			if(v.key==id)
				return v.value;
		}
		
		return _currentSkillLevelConfig.level;
	}
	
	//--attack--//
	
	/** 攻击 */
	protected virtual void doAttack(int id,int level)
	{
		AttackLevelConfig levelConfig=AttackLevelConfig.get(id,level);
		// For Around scope, scopeArgs[0] is the radius and scopeArgs[1] the height.
		SRect box=levelConfig.scope==AttackScopeType.Around ? getAttackAround2DBox(levelConfig.scopeArgs[0],levelConfig.scopeArgs[1]) : getAttackBox(levelConfig);
		SList<Unit> targets=getAttackTargets(box,levelConfig.maxTargetNum);
		
		if(targets.Count>0)
			executeAttack(id,level,_currentTarget,targets,false);
	}
	
	/** 框中的敌人(近的在前,最多num个) */
	public SList<Unit> getAttackTargets(SRect box,int num)
	{
		SList<Unit> re=new SList<Unit>();
		
		_scene.getFightUnitDic().forEachValue(v=>
		{
			if(isEnemy(v) && v.fight.canBeAttacked())
			{
				SRect selfBox=v.fight.getSelfBox();
				
				if(selfBox!=null && isBoxHit(box,selfBox))
					re.add(v);
			}
		});
		
		// Targets are sorted nearest first and then cut to num; a num of 0 or less keeps them all.
		// Distances are recomputed at every comparison.
		re.Sort((a,b)=>getDistance(a).CompareTo(getDistance(b)));
		
		if(num>0 && re.Count>num)
			re.RemoveRange(num,re.Count-num);
		
		return re;
	}
	
	/** 攻击命中(驱动全部时本地结算,否则发往服务器) */
	public void executeAttack(int id,int level,SkillTargetData tData,SList<Unit> targets,bool isBulletFirstHit)
	{
		if(!_scene.isDriveAll())
		{
			// Only the targets' instance ids go to the server, and nothing is applied locally.
			sendCUnitAttack(id,level,tData,targets,isBulletFirstHit);
			return;
		}
		
		AttackConfig config=AttackConfig.get(id);
		AttackLevelConfig levelConfig=AttackLevelConfig.get(id,level);
		
		foreach(Unit v in targets)
			v.fight.onBeAttack(_unit,config,levelConfig);
	}
	
	/** 告诉服务器攻击命中 */
	public virtual void sendCUnitAttack(int id,int level,SkillTargetData tData,SList<Unit> targets,bool isBulletFirstHit)
	{
		IntList list=new IntList();
		
		foreach(Unit v in targets)
			list.add(v.getInstanceID());
		
		new CUnitAttackRequest(_unit.getInstanceID(),id,level,tData,list,isBulletFirstHit).send();
	}
	
	/** 被攻击(本地结算) */
	public void onBeAttack(Unit attacker,AttackConfig config,AttackLevelConfig levelConfig)
	{
		if(!canBeAttacked())
			return;
		
		// An invincible unit takes no damage but still gets the buffs and moves below.
		if(!_buffDataLogic.hasStatus(StatusType.Invincible))
			onDamage(attacker,config,_scene.fight.calculateDamage(attacker,_unit,config,levelConfig));
		
		// A target killed by this hit gets no buffs or moves.
		if(!isAlive())
			return;
		
		// One probability roll decides all of the attack's buffs together.
		if(levelConfig.addBuffs.Length>0 && _scene.fight.randomProb(levelConfig.addBuffProbID))
		{
			foreach(DIntData v in levelConfig.addBuffs)
				_buffDataLogic.addBuff(v.key,v.value);
		}
		
		// v[0] is the special move id, and the attacker's instance id is its only argument.
		foreach(int[] v in levelConfig.momentActions)
			_unit.pos.doSpecialMove(v[0],new int[]{attacker.getInstanceID()});
	}
	
	/** 受到伤害 */
	public virtual void onDamage(Unit from,AttackConfig config,DamageOneData data)
	{
		int hp=0;
		
		// HpAdd entries heal and every other damage type subtracts. A 30 entry of another type
		// plus a 10 HpAdd entry gives -20 hp.
		foreach(DIntData v in data.damages)
			hp+=v.key==SkillDamageType.HpAdd ? v.value : -v.value;
		
		getAttributeLogic().addAttribute(AttributeType.Hp,hp);
		
		if(_unit.show!=null)
			_unit.show.onDamage(from,config,data);
		
		if(getAttributeLogic().getHp()<=0)
			onDead(from);
	}
	
	//--death--//
	
	/** 是否活着 */
	public bool isAlive()
	{
		return !_isDead;
	}
	
	/** 能否被攻击 */
	public bool canBeAttacked()
	{
		return isAlive() && !_buffDataLogic.hasStatus(StatusType.CantBeAttacked);
	}
	
	/** 死亡 */
	public virtual void onDead(Unit attacker)
	{
		_isDead=true;
		// A keep time of 0 or less becomes 1 ms, so the death ends on the next frame whose delay
		// is at least 1.
		_deadOverTime=_fightUnitConfig.deathKeepTime>0 ? _fightUnitConfig.deathKeepTime : 1;
		stopSkill();
		_buffDataLogic.onDead();
		
		if(_unit.show!=null)
			_unit.show.playMotion(MotionType.Dead,false);
		
		if(_scene.play!=null)
			_scene.play.onUnitDead(_unit,attacker);
	}
	
	private void onDeadOver()
	{
		// With a play, the play handles the end of the death; without one, the unit is queued for
		// removal through its scene.
		if(_scene.play!=null)
			_scene.play.onUnitDeadOver(_unit);
		else
			_unit.removeLater();
	}
	
	/** 复活 */
	public void doRevive()
	{
		_isDead=false;
		getAttributeLogic().fillHpMp();
		
		if(_unit.show!=null)
			_unit.show.playMotion(MotionType.Idle,true);
	}
	
	//--units--//
	
	/** 是否敌人(另一玩家的) */
	public bool isEnemy(Unit unit)
	{
		// A unit is never its own enemy, and units with the same player id are never enemies of
		// each other.
		return unit!=_unit && unit.getUnitData().identity.playerID!=ed.identity.playerID;
	}
	
	/** 来源角色(傀儡为其玩家的角色) */
	public Unit getSourceCharacter()
	{
		if(_unit.type==UnitType.Character)
			return _unit;
		
		return _scene.getCharacterByPlayerID(ed.identity.playerID);
	}
	
	/** 距离内最近的敌方角色 */
	public Unit getNearestEnemy(float distance)
	{
		Unit re=null;
		// min starts at the range, so only units within it count. Because the test is <=, a later
		// unit at an equal distance replaces an earlier one.
		float min=distance;
		
		foreach(Unit v in _scene.getCharacterDic())
		{
			float d;
			
			if(isEnemy(v) && v.fight.canBeAttacked() && (d=getDistance(v))<=min)
			{
				min=d;
				re=v;
			}
		}
		
		return re;
	}
	
	/** 到单位的距离 */
	public float getDistance(Unit unit)
	{
		PosData a=_unit.pos.getPos();
		PosData b=unit.pos.getPos();
		float dx=a.x-b.x;
		float dy=a.y-b.y;
		return (float)System.Math.Sqrt(dx*dx+dy*dy);
	}
	
	/** 技能变量值(对自己) */
	public int getSkillVarValue(int varID)
	{
		// Calculated with this unit and no second unit, and the result is truncated to int.
		return (int)_scene.fight.calculateSkillVar(varID,_unit,null);
	}
	
	//--data logic--//
	
	/** 属性改变 */
	public virtual void onAttributeChange(bool[] changeSet)
	{
		if(_unit.head==null)
			return;
		
		_unit.head.onAttributeChange(changeSet);
		
		// changeSet is indexed by attribute type. The hp bar refreshes when hp or max hp changes,
		// and the shield when HpTempMax changes.
		if(changeSet[AttributeType.Hp] || changeSet[AttributeType.HpMax])
			_unit.head.onRefreshHp();
		
		if(changeSet[AttributeType.HpTempMax])
			_unit.head.onRefreshPhysicsShield();
	}
	
	/** 开始分组冷却 */
	public virtual void onStartGroupCD(int groupID)
	{
	}
	
	/** 结束分组冷却 */
	public virtual void onEndGroupCD(int groupID)
	{
	}
}
