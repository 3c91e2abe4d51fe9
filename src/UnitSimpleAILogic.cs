/*
 * Runs a weighted random bot loop, enabled for non-hero units in melee scenes. While enabled, Idle
 * waits for a timer, then picks Idle, move left, move right, jump or a skill burst by config
 * weight and sets a random duration. Each frame, timed moves stop when the timer ends, a jump ends
 * once the unit is no longer blown, and a skill burst casts again after each skill finishes until
 * its count runs out, then returns to Idle. Skills come from the first three entries of the fight
 * unit level's skill list.
 */
using ShineEngine;

// 简单机器人AI流程
public class UnitSimpleAILogic: UnitLogicBase
{
	private const int _SKILL_NUM=3;
	private const int _ATTACK_NUM_MIN=0;
	private const int _ATTACK_NUM_MAX=3;

    private GUnit _gUnit;
    private GUnitFightLogic _gUnitFight;

	private DIntData[] actionWeight;//权重做key

	private int _simpleAIStatus;
	private bool _isAble;
	private int _skillNum;
	private int[] _skills;

	private TimePassData _statusTime;

	private int _totalWeight=0;

    public UnitSimpleAILogic()
    {
        _totalWeight = 0;
        // Sized by status type count; the config array must not be longer than that.
        actionWeight = new DIntData[GUnitSimpleAIStatusType.size];
        GUnitSimpleAIStatusTypeConfig[] cArr = GUnitSimpleAIStatusTypeConfig.getGDic();
        for (int i=0;i<cArr.Length;i++)
        {
            GUnitSimpleAIStatusTypeConfig c = cArr[i];
            this.actionWeight[i] = DIntData.create(c.weight,c.id);
            this._totalWeight+= c.weight;
        }
    }

	public override void init()
	{
		base.init();

        this._gUnit = (GUnit)_unit;
        this._gUnitFight = (GUnitFightLogic)_gUnit.fight;

		_statusTime=TimePassData.create(0);

		_skills=new int[_SKILL_NUM];

		// The level config must list at least _SKILL_NUM skills; only the key of each entry is
		// kept as the skill id.
		DIntData[] arr=FightUnitLevelConfig.get(_gUnit.getUnitData().identity.getFightUnitID(),_gUnit.getUnitData().identity.level).skills;

		for(int i=0;i<_SKILL_NUM;++i)
		{
			_skills[i]= arr[i].key;
		}
	}

	public override void afterInit()
	{
		base.afterInit();

		switch(this._scene.getType())
		{
			case GSceneType.Melee:
			case GSceneType.MeleeSingle:
				{
                    if(!_unit.isHero){
						setAble(true);
					}
				}
				break;
		}
	}

	//是否可用
	public void setAble(bool isAble)
	{
		// Repeating the current value does nothing; enabling resets to Idle without restarting the
		// timer, and disabling clears pending move commands.
		if(_isAble==isAble)
			return;

		_isAble=isAble;

		if(_isAble)
		{
			_simpleAIStatus=GUnitSimpleAIStatusType.Idle;
		}
		else
		{
			_gUnit.control.clearMoveCommand();
		}
	}

	public override void onFrame(int delay)
	{
		base.onFrame(delay);

		if(!_isAble)
			return;

		switch(_simpleAIStatus)
		{
			case GUnitSimpleAIStatusType.Idle:
			{
				if(_statusTime.isOver())
				{
					doRandomAction();
				}
			}
				break;
			case GUnitSimpleAIStatusType.Left:
			{
				if(_statusTime.isOver())
				{
					_gUnit.control.onCommand(UnitControlType.moveLeftStop,null,null);
					startIdle();

				}
			}
				break;
			case GUnitSimpleAIStatusType.Right:
			{
				if(_statusTime.isOver())
				{
					_gUnit.control.onCommand(UnitControlType.moveRightStop,null,null);
					startIdle();
				}
			}
				break;
			case GUnitSimpleAIStatusType.Jump:
			{
				if(!_gUnit.pos.isBlow())
				{
					startIdle();
				}
			}
				break;
			case GUnitSimpleAIStatusType.Skill:
			{
                if (!_gUnit.fight.isSkilling())
                {
                    if(_skillNum>0)
                    {
                        startUseSkill(getCanUseSkillId());
                    }
                    else
					{
                        startIdle();
                    }
                }
			}
				break;
		}
	}

	private void startIdle()
	{
		_simpleAIStatus=GUnitSimpleAIStatusType.Idle;
	}

	private void doRandomAction()
	{
		// Cumulative pick: weights 5, 3 and 2 (total 10) map random values 0 to 4 to the first, 5
		// to 7 to the second and 8 to 9 to the third.
		int random = (int)(MathUtils.random() * this._totalWeight);
		int id = 0; int totalWeight = 0;
		for (int i=0;i < this.actionWeight.Length;i++)
		{
			totalWeight += this.actionWeight[i].key;
			if (random < totalWeight)
			{
				id = this.actionWeight[i].value;
				break;
			}
		}

		GUnitSimpleAIStatusTypeConfig config = GUnitSimpleAIStatusTypeConfig.getG(id);
		// Duration is spread between timeMin and timeMax and truncated: 1000, 3000 and a random
		// 0.5 give 2000. Jump and Skill states do not read this timer.
		this._statusTime.timeMax = (int)(MathUtils.random() * (config.timeMax - config.timeMin) + config.timeMin);
		this._statusTime.reStart();
		switch (id)
		{
			case GUnitSimpleAIStatusType.Idle:
			{
				startIdle();
			}
				break;
			case GUnitSimpleAIStatusType.Left:
			{
				startMoveLeft();
			}
				break;
			case GUnitSimpleAIStatusType.Right:
			{
				startMoveRight();
			}
				break;
			case GUnitSimpleAIStatusType.Jump:
			{
				startJump();
			}
				break;
			case GUnitSimpleAIStatusType.Skill:
			{
                // With random() in [0,1) the burst size is 1 to 4: random times 4, truncated, plus
                // 1; the cast right below uses one of them.
                this._skillNum = (int)(MathUtils.random() * (_ATTACK_NUM_MAX - _ATTACK_NUM_MIN+1))+1;
				startUseSkill(getCanUseSkillId());
			}
				break;
		}
	}

	//移动
	private void startMoveLeft()
	{
		this._simpleAIStatus=GUnitSimpleAIStatusType.Left;
		_gUnit.control.onCommand(UnitControlType.moveLeft,null,null);
	}

	//移动
	private void startMoveRight()
	{
		this._simpleAIStatus=GUnitSimpleAIStatusType.Right;
		_gUnit.control.onCommand(UnitControlType.moveRight, null, null);
	}

	//跳
	private void startJump()
	{
		_simpleAIStatus = GUnitSimpleAIStatusType.Jump;
		((GUnit)_unit).control.onCommand(UnitControlType.jump,null,null);
	}

	//用技能
	private void startUseSkill(int id)
	{
		_simpleAIStatus=GUnitSimpleAIStatusType.Skill;
		// Counted before the cast, so an id of -1 or a failed cast still uses up one of the burst.
		_skillNum--;
        _gUnitFight.gClientUseSkill(id);
	}

	private int getCanUseSkillId()
	{
		// Scans from the last of the three skills to the first, so later list entries win; returns
		// -1 when none can be used.
		for(int i=_SKILL_NUM-1;i >=0;--i)
		{
            if (this._gUnitFight.gCheckCanUseSkill(this._skills[i]))
			{
				return _skills[i];
			}
		}

		return -1;
	}
}
