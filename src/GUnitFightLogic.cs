/*
 * Extends unit fight logic with side-view hit boxes, client-built skill use, special skill moves
 * and event dispatch. Box rects from config are mirrored around the unit when it faces left and
 * then shifted to its scene position; each box getter returns a reused rect that the next call
 * overwrites. onUseSkill saves the cast position of the cunbu skill so SpecialMove2 can return
 * there, and the end of the cunbu CD group discards it. Attacks sent to the server carry, per
 * target, a flag telling whether the attacker stands at the target's back.
 */
using ShineEngine;
using UnityEngine;

/// <summary>
/// gunit战斗逻辑包
/// </summary>
public class GUnitFightLogic:UnitFightLogic
{
	private GUnitPosLogic _posLogic;

	private PosData _cundiPos;

	public GUnitFightLogic()
	{

		
	}

	public override void init()
	{
		base.init();

		_posLogic=_unit.pos as GUnitPosLogic;
	}

	public override void dispose()
	{
		base.dispose();

		_posLogic=null;
	}

	/// <summary>
	/// Reused result of getSelfBox, overwritten on each call.
	/// </summary>
	SRect _selfRect=new SRect();

	/// <summary>
	/// 获取受击区域
	/// </summary>
	public override SRect getSelfBox()
	{
		SRect selfRect=base.getSelfBox();

		// A spell with no base box falls back to the rectT of its effect config, provided its
		// fight unit config names an effect id above 0.
		if(selfRect==null && _unit.type==UnitType.Spell)
		{
			FightUnitConfig config=_unit.fight.getFightUnitConfig();
			int effectID=config.effectID;
			if(effectID>0)
			{
				selfRect=GEffectConfig.getG(effectID).rectT;
			}
		}

		if(selfRect==null)
		{
			return null;
		}

		_selfRect.copy(selfRect);

		//方向
		if(GGameUtils.isLeft(_unit.pos.getDir()))
		{
			// Mirrors the box around the unit's origin: x 0.2 with width 0.5 (spanning 0.2 to 0.7)
			// becomes x -0.7, spanning -0.7 to -0.2.
			_selfRect.x=-_selfRect.x-_selfRect.width;
		}

		// Shifts the unit-relative box to scene coordinates.
		PosData pos=_unit.pos.getPos();
		_selfRect.x+=pos.x;
		_selfRect.y+=pos.y;

		return _selfRect;
	}

	private SRect _attackRect=new SRect();

	public override SRect getAttackBox(AttackLevelConfig config)
	{
		// Same mirror-and-offset steps as getSelfBox, applied to the attack level's hitRect.
		// _attackRect is shared with getAttackAround2DBox, so a result from either is overwritten
		// by the next call of either.
		_attackRect.copy(config.hitRect);

		//方向
		if(GGameUtils.isLeft(_unit.pos.getDir()))
		{
			_attackRect.x=-_attackRect.x-_attackRect.width;
		}

		PosData pos=_unit.pos.getPos();
		_attackRect.x+=pos.x;
		_attackRect.y+=pos.y;

		return _attackRect;
	}

	public override SRect getAttackAround2DBox(float radius,float height)
	{
		// Box centered horizontally on the unit and reaching height below it: radius 1 and height
		// 2 give x from -1 to 1 and y from -2 to 0 before the position offset.
		_attackRect.x=-radius;
		_attackRect.y=-height;
		_attackRect.width=radius * 2f;
		_attackRect.height=height;

		PosData pos=_unit.pos.getPos();
		_attackRect.x+=pos.x;
		_attackRect.y+=pos.y;

		return _attackRect;
	}

	//--构造释放--//

	/// <summary>
	/// 客户端检查是否可释放一个技能
	/// </summary>
	public bool gCheckCanUseSkill(int skillID)
	{
		// The learned skill is looked up by the original id, so its level is used even when a buff
		// swaps the id checked below.
		SkillData skillData=ed.fight.skills.get(skillID);

		if(skillData==null)
			return false;

		skillID=_buffDataLogic.getSkillReplaceID(skillID);

		int level=skillData.level;
		return checkCanUseSkill(skillID,level);
	}

	/// <summary>
	/// 客户端直接构造释放一个技能并带一个目标(只是用于副官splus部分)
	/// </summary>
	public void gClientUseSkill(int skillID)
	{
		SkillData skillData=ed.fight.skills.get(skillID);

		if(skillData==null)
			return;

		skillID=_buffDataLogic.getSkillReplaceID(skillID);

		int level=skillData.level;
		// Config comes from the replaced id, so target type and use distance follow the
		// replacement.
		SkillConfig skillConfig=SkillConfig.get(skillID);

		SkillTargetData sData=new SkillTargetData();
		sData.type=skillConfig.targetType;
		switch (skillConfig.targetType)
		{
			// Nothing and Position are the cases handled here; any other target type sends data
			// holding just the type.
			case SkillTargetType.Nothing:
			{

			}
			break;
			case SkillTargetType.Position:
			{
				sData.pos=new PosData();
				sData.pos.copyPos(_unit.pos.getPos());

				// The point sits 0.1 inside the use distance in the facing direction: distance 3
				// at x 10 facing right gives x 12.9.
				float off=getSkillUseDistance(skillID,level) - 0.1f;

				if(GGameUtils.isLeft(_unit.pos.getDir()))
				{
					sData.pos.x-=off;
				}
				else
				{
					sData.pos.x+=off;
				}
			}
			break;
		}

		useSkill(skillData,sData);
	}

	protected override void onUseSkill()
	{
		base.onUseSkill();

		// Copies the unit data position at cast time as the return point for SpecialMove2.
		if(_currentSkillConfig.id==GGlobal.skillCunbuID)
		{
			_cundiPos=new PosData();
			_cundiPos.copyPos(_unit.getUnitData().pos.pos);	
		}

		// Event payload is the skill level config id followed by its level.
		int[] arr=new int[]
		{
			_currentSkillLevelConfig.id,
			_currentSkillLevelConfig.level
		};

		GGameC.player.dispatchSimpleEvent(GGameEventType.UseSkill,arr);
	}

	public override void onDead(Unit attacker)
	{
		base.onDead(attacker);

		GGameC.player.dispatchSimpleEvent(GGameEventType.UnitDead,_unit.getInstanceID());
	}

	/// <summary>
	/// 检查一个技能执行条件
	/// </summary>
	protected override bool checkOneSkillUseCondition(int[] args)
	{
		if(!base.checkOneSkillUseCondition(args))
		{
			return false;
		}

		return true;
	}

	/// <summary>
	/// 执行技能条件
	/// </summary>
	protected override void doOneSkillAction(int[] args,int off)
	{
		base.doOneSkillAction(args,off);
		// args[off] selects the action; among these cases args[off+1] is read by SpecialMove4
		// alone, as its tween duration.
		switch(args[off])
		{
			//移到施法目标背后
			case GSkillActionType.SpecialMove1:
			{
				// Places the unit 0.2 behind the current target relative to the target's facing,
				// copies its direction and stops the unit's control; nothing happens if the target
				// is gone.
				Unit target=_unit.getScene().getFightUnit(getCurrentTarget().targetInstanceID);
				if(target!=null)
				{
					PosData tarPos=_unit.pos.getPos();
					tarPos.copyPos(target.pos.getPos());
					if(GGameUtils.isLeft(target.pos.getDir()))
					{
						tarPos.x+=0.2f;
					}
					else
					{
						tarPos.x-=0.2f;
					}

					DirData dir=_unit.pos.getDir();
					dir.copyDir(target.pos.getDir());

					_unit.pos.setPos(tarPos);
					_unit.pos.setDir(dir);

					((GUnit)_unit).control.onCommand(UnitControlType.stop,null,null);
				}
			}
			break;
			case GSkillActionType.SpecialMove2:
			{
				// Does nothing once _cundiPos has been consumed by an earlier return or cleared by
				// the end of the cunbu CD group.
				if(_cundiPos!=null)
				{
					PosData tarPos=_unit.pos.getPos();
					tarPos.copyPos(_cundiPos);
					_unit.pos.setPos(tarPos);

					((GUnit)_unit).control.onCommand(UnitControlType.stop,null,null);
					_cundiPos=null;
				}
			}
			break;
			case GSkillActionType.SpecialMove3:
			{
				// Instant shift by the skill use distance in the facing direction.
				PosData tarPos=_unit.pos.getPos();
				float dis=getSkillUseDistance(_currentSkillLevelConfig);
				if(GGameUtils.isLeft(_unit.pos.getDir()))
				{
					tarPos.x-=dis;
				}
				else
				{
					tarPos.x+=dis;
				}

				_unit.pos.setPos(tarPos);
			}
			break;
			case GSkillActionType.SpecialMove4:
			{
				// Dash forward by the use distance as a tween, so movement spreads over the
				// duration from the action args.
				PosData tarPos=new PosData();
				tarPos.copyPos(_unit.pos.getPos());
				float dis=getSkillUseDistance(_currentSkillLevelConfig);
				if(GGameUtils.isLeft(_unit.pos.getDir()))
				{
					tarPos.x-=dis;
				}
				else
				{
					tarPos.x+=dis;
				}

				((GUnitPosLogic)_unit.pos).tweenMoveTo(tarPos,args[off+1]);
			}
			break;
			case GSkillActionType.SpecialMove5:
			{
				// Tweened step backward, opposite to facing, with a fixed duration of 200.
				PosData tarPos=new PosData();
				tarPos.copyPos(_unit.pos.getPos());
				float dis=getSkillUseDistance(_currentSkillLevelConfig);
				if(GGameUtils.isLeft(_unit.pos.getDir()))
				{
					tarPos.x+=dis;
				}
				else
				{
					tarPos.x-=dis;
				}

				((GUnitPosLogic)_unit.pos).tweenMoveTo(tarPos,200);
			}
			break;
		}
	}

	protected override void doAttack(int id,int level)
	{
        //对于正式版魔法为0的时候不允许用普攻2
        if (id == GGlobal.heibanglaodaSkill1AttackID && getAttributeLogic().getMp() == 0)
        {
            return;
        }

		// Returning before this call skips the attack for that attack id when mp is exactly 0.
		base.doAttack(id,level);
	}

	//--server回应--//

	/// <summary>
	/// 开始分组冷却
	/// </summary>
	public override void onStartGroupCD(int groupID)
	{
		base.onStartGroupCD(groupID);

		// Only hero units broadcast CD group events to the player.
		if(_unit.isHero)
		{
			GGameC.player.dispatchSimpleEvent(GGameEventType.SpecialCDGroupStart,groupID);
		}
	}

	/// <summary>
	/// 结束分组冷却
	/// </summary>
	public override void onEndGroupCD(int groupID)
	{
		base.onEndGroupCD(groupID);

		// Ending the cunbu CD group discards the saved return point, so a later SpecialMove2 does
		// not move the unit.
		if(groupID==GGlobal.skillCunbuCDID)
		{
			_cundiPos=null;
		}

		if(_unit.isHero)
		{
			GGameC.player.dispatchSimpleEvent(GGameEventType.SpecialCDGroupEnd,groupID);
		}
	}

	public override void sendCUnitAttack(int id,int level,SkillTargetData tData,SList<Unit> targets,bool isBulletFirstHit)
	{
		IntList list=new IntList();
		IntList directions = new IntList();
		foreach(Unit unit in targets)
		{
			list.add(unit.getInstanceID());

			// xv is target x minus attacker x; the flag is 1 when the target faces away from the
			// attacker or they share an x. Example: attacker at 2, target at 5 facing right gives
			// xv 3 and flag 1; the same target facing left gives 0.
			float xv = unit.pos.getPos().x - _unit.pos.getPos().x;
			bool targetLeft = GGameUtils.isLeft(unit.pos.getDir());
			if( (!targetLeft && xv >=0) || ((targetLeft && xv <= 0) )  )
			{
				directions.add(1);
			}
			else
			{
				directions.add(0);
			}
		}

		// Instance ids and direction flags are parallel lists in target order.
		new GCUnitAttackRequest(_unit.getInstanceID(),id,level,tData,list,isBulletFirstHit,directions).send();
	}
}
