/*
 * Turns control commands into movement and skills for one character. Left and right press flags
 * feed refreshMoveIntent, which sets the position logic's move intent. Jump goes straight to the
 * position logic. Skill commands look up the skill by slot in the level config and pass through
 * special cases before the fight logic uses them. While commands are hidden, onCommand and
 * refreshMoveIntent do nothing. sendCommand does nothing here and is overridden by subclasses.
 */
using UnityEngine;
using ShineEngine;
using static ShineEngine.MathUtils;
using static ShineEngine.ObjectUtils;
using static ShineEngine.NumberUtils;
using static ShineEngine.StringUtils;
using static ShineEngine.ArrayUtils;
using static ShineEngine.ToolFunc;
using static ShineEngine.URLUtils;
using static ShineEngine.WorldGirdUtils;
using static ShineEngine.EnvironmentUtils;
using static ShineEngine.DateControl;
using static ShineEngine.FileUtils;
using static ShineEngine.EditorUtils;
using static ShineEngine.OneFrameControl;

/** 角色基础控制 */
[Hotfix]
public class CharacterControlLogic:UnitLogicBase
{
	
	/** 左移动 */
	private bool _leftDown=false;
	/** 右移动 */
	private bool _rightDown=false;
	
	/** 位置逻辑 */
	protected GUnitPosLogic _posLogic;
	
	/** 技能组 */
	private DIntData[] _skills;
	/** 控制指令(可关闭) */
	protected bool _commandVisible;
	
	public CharacterControlLogic()
	{
		
	}
	
	//--base--//
	
	public override void construct()
	{
		base.construct();
		
		_posLogic=(GUnitPosLogic)_unit.pos;
	}
	
	public override void init()
	{
		base.init();
		_commandVisible=true;
		// Skill slots come from the level config for this unit's fight unit ID and level, so slots
		// 0 to 2 follow that list's order.
		_skills=FightUnitLevelConfig.get(ed.identity.getFightUnitID(),ed.identity.level).skills;
	}
	
	public override void dispose()
	{
		base.dispose();
		
		_skills=null;
	}
	
	public void setCommandVisible(bool commandVisible)
	{
		_commandVisible=commandVisible;
	}
	
	/** 发送指令 */
	public void sendCommand(int type)
	{
		sendCommand(type,ObjectUtils.EmptyIntArr,ObjectUtils.EmptyFloatArr);
	}
	
	/** 发送指令 */
	public virtual void sendCommand(int type,int[] ints,float[] floats)
	{
		
	}
	
	/// <summary>
	/// Clearing both flags sets the intent to Stop, but only while commands are visible. Melee
	/// onOver clears the flags before it hides commands.
	/// </summary>
	public void clearMoveCommand()
	{
		_leftDown=false;
		_rightDown=false;
		
		refreshMoveIntent();
	}
	
	/** 处理控制指令 */
	public void onCommand(int type,int[] ints,float[] floats)
	{
		if(!_commandVisible)
			return;
		
		switch(type)
		{
			case UnitControlType.moveLeft:
			{
				_leftDown=true;
				refreshMoveIntent();
			}
				break;
			case UnitControlType.moveRight:
			{
				_rightDown=true;
				refreshMoveIntent();
			}
				break;
			case UnitControlType.moveLeftStop:
			{
				_leftDown=false;
				refreshMoveIntent();
			}
				break;
			case UnitControlType.moveRightStop:
			{
				_rightDown=false;
				refreshMoveIntent();
			}
				break;
			case UnitControlType.jump:
			{
				_posLogic.startJump();
			}
				break;
			case UnitControlType.skill0:
			{
				useSkillIndex(0);
			}
				break;
			case UnitControlType.skill1:
			{
				useSkillIndex(1);
			}
				break;
			case UnitControlType.skill2:
			{
				useSkillIndex(2);
			}
				break;
		}
	}
	
	/** 释放对应位置的技能 */
	protected void useSkillIndex(int index)
	{
		//剑圣特殊处理
		if(getHeroSkillId(index)==GGlobal.jianshengFengID)
		{
			// For this slot, the storm skill is used when checkCanUseSkill allows it, and the
			// other skill is used otherwise. This branch skips the isAllFreeNow check that the
			// other slots need.
			SkillData data=_unit.fight.getDataLogic().getSkill(GGlobal.jianshengFengID);

			//风暴可以使用
			if(_unit.fight.checkCanUseSkill(data.id,data.level))
			{
				clientUseSkill(GGlobal.jianshengFengID);
			}
			else
			{
				//只能使用斩
				clientUseSkill(GGlobal.jianshengKanID);
			}
			
		}
		else
		{
			// Other slots fire only when isAllFreeNow is true. An empty slot gives id -1, which is
			// passed on as it is.
			if(_unit.pos.isAllFreeNow())
			{
				clientUseSkill(getHeroSkillId(index));
			}
		}
	}
	
	/** 客户端发送使用技能（释放前纠偏） */
	private void clientUseSkill(int skillId)
	{
		//存怖判定
		if(skillId==GGlobal.skillCunbuID)
		{
			// This skill needs a target: the nearest enemy within its use distance at its current
			// level. Nothing is used when the skill data is missing or no enemy is in range.
			SkillData data=ed.fight.skills.get(skillId);
			
			if(data!=null)
			{
				Unit target=_unit.fight.getNearestEnemy(_unit.fight.getSkillUseDistance(skillId,data.level));

				if(target!=null)
				{
					_unit.fight.useSkill(data,SkillTargetData.createByTargetUnit(target.getInstanceID()));
				}
			}
		}
        else if(skillId==GGlobal.bombSkillID)
        {
	        // The bomb skill also triggers bombs. If a live bomb of ours exists, it is detonated
	        // instead of placing another.
	        if(((GScene)_scene).hasMyBomb())
	        {
		        ((GScene)_scene).detonateBomb();
	        }
	        else
	        {
		        ((GUnitFightLogic)_unit.fight).gClientUseSkill(skillId);
	        }
        }
		else
		{
			((GUnitFightLogic)_unit.fight).gClientUseSkill(skillId);
		}
	}
	
	private int getHeroSkillId(int index)
	{
		// Returns -1 for a slot past the end of the skill list.
		if(_skills.Length>index)
		{
			return _skills[index].key;
		}
		
		return -1;
	}
	
	protected void refreshMoveIntent()
	{
		if(!_commandVisible)
			return;
		
		// Right wins when both directions are held. For example, holding A and then pressing D
		// moves right, and releasing D moves left again.
		if(_rightDown)
		{
			_posLogic.moveIntent=UnitMoveIntentType.Right;
		}
		else if(_leftDown)
		{
			_posLogic.moveIntent=UnitMoveIntentType.Left;
		}
		else
		{
			_posLogic.moveIntent=UnitMoveIntentType.None;
		}
	}
}
