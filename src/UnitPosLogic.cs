/*
 * Where a unit is and which way it faces, and what moves it besides walking: jumps (its ground
 * state) and special moves (knock-backs and pulls that a hit gives, with the attacker's instance id
 * in the args). getPos and getDir give the live objects; setPos and setDir copy the given values in
 * and move the shown object. A unit cannot move while dead, under a special move that forbids it,
 * under a cannot-move status, or in a skill that does not allow moving.
 */
using ShineEngine;
using UnityEngine;

/// <summary>
/// 单位位置逻辑
/// </summary>
public class UnitPosLogic:UnitLogicBase
{
	/** 位置 */
	protected PosData _pos;
	/** 朝向 */
	protected DirData _dir;
	
	/** 地面状态 */
	protected int _groundState=UnitGroundState.Ground;
	/** 是否在下落 */
	protected bool _isBlowDown;
	/** 移速比例 */
	protected float _useMoveSpeedM=1f;
	
	/** 当前特殊移动 */
	protected SpecialMoveConfig _specialMoveConfig;
	/** 特殊移动参数(0为施加者实例ID) */
	protected int[] _specialMoveArgs;
	
	public override void init()
	{
		base.init();
		
		_pos=ed.pos.pos;
		_dir=ed.pos.dir;
		_groundState=UnitGroundState.Ground;
		_isBlowDown=false;
		_specialMoveConfig=null;
	}
	
	/** 当前位置(即数据) */
	public PosData getPos()
	{
		return _pos;
	}
	
	/** 当前朝向(即数据) */
	public DirData getDir()
	{
		return _dir;
	}
	
	/** 位置朝向(拷贝) */
	public PosDirData getPosDir()
	{
		PosDirData re=new PosDirData();
		re.initDefault();
		re.pos.copyPos(_pos);
		re.dir.copyDir(_dir);
		return re;
	}
	
	/** 设置位置 */
	public void setPos(PosData pos)
	{
		if(pos!=_pos)
			_pos.copyPos(pos);
		
		if(_unit.show!=null)
			_unit.show.onSetPos();
	}
	
	/** 设置朝向 */
	public void setDir(DirData dir)
	{
		if(dir!=_dir)
			_dir.copyDir(dir);
		
		if(_unit.show!=null)
			_unit.show.setDir(_dir);
	}
	
	/** 移动到(瞬移并停止) */
	public void moveTo(PosData pos)
	{
		onStopMove();
		setPos(pos);
	}
	
	/** 现在能否移动 */
	public bool canMoveNow()
	{
		if(_unit.fight==null)
			return true;
		
		if(!_unit.fight.isAlive())
			return false;
		
		if(_specialMoveConfig!=null && UnitSpecialMoveTypeConfig.get(_specialMoveConfig.type).underCantMove)
			return false;
		
		if(_unit.fight.getBuffLogic().hasStatus(StatusType.CantMove))
			return false;
		
		return !_unit.fight.isSkilling() || _unit.fight.isSkillCanMove();
	}
	
	/** 是否在地面 */
	public bool isGround()
	{
		return _groundState==UnitGroundState.Ground;
	}
	
	/** 是否在空中 */
	public bool isBlow()
	{
		return _groundState!=UnitGroundState.Ground;
	}
	
	/** 是否完全空闲(可行动且不在技能中) */
	public bool isAllFreeNow()
	{
		return canMoveNow() && (_unit.fight==null || !_unit.fight.isSkilling());
	}
	
	/** 起跳 */
	public void actStartJump()
	{
		_groundState=UnitGroundState.Jump;
		_isBlowDown=false;
	}
	
	/** 特殊移动(如击退),args[0]为施加者实例ID */
	public void doSpecialMove(int id,int[] args)
	{
		_specialMoveConfig=SpecialMoveConfig.get(id);
		_specialMoveArgs=args;
		
		onStopMove();
		toExecuteSpecialMove();
	}
	
	/** 特殊移动结束 */
	public void specialMoveOver()
	{
		_specialMoveConfig=null;
		_specialMoveArgs=null;
	}
	
	/** 停止移动 */
	protected virtual void onStopMove()
	{
	}
	
	/** 执行特殊移动 */
	protected virtual void toExecuteSpecialMove()
	{
	}
	
	/** 物理帧(移速比例为本帧的移速属性/100乘帧时长) */
	public virtual void onFixedUpdate()
	{
		float speed=_unit.fight!=null ? _unit.fight.getAttributeLogic().getAttribute(AttributeType.MoveSpeed)/100f : 1f;
		_useMoveSpeedM=speed*Time.deltaTime;
	}
	
	/** 服务器同步来的指令(先到其位置朝向) */
	public virtual void onServerSyncCommand(PosDirData posDir,int type,int[] ints,float[] floats)
	{
		setPos(posDir.pos);
		setDir(posDir.dir);
	}
}
