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

		_skills=new int[3];

		DIntData[] arr=FightUnitLevelConfig.get(_gUnit.getUnitData().identity.getFightUnitID(),_gUnit.getUnitData().identity.level).skills;

		for(int i=0;i<3;++i)
		{
			_skills[i]= arr[i].key;
		}
	}

	public override void afterInit()
	{
		base.afterInit();

		switch(this._scene.getType())
		{
			case SceneType.Collapse:
			case SceneType.Strong:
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
		if(_isAble==isAble)
			return;

		_isAble=isAble;

		if(_isAble)
		{
			_simpleAIStatus=UnitSimpleAIStatusType.Idle;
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
			case UnitSimpleAIStatusType.Idle:
			{
				if(_statusTime.isOver())
				{
					doRandomAction();
				}
			}
				break;
			case UnitSimpleAIStatusType.MoveLeft:
			{
				if(_statusTime.isOver())
				{
					_gUnit.control.onCommand(UnitControlLogic.StopMoveLeft,null,null);
					startIdle();

				}
			}
				break;
			case UnitSimpleAIStatusType.MoveRight:
			{
				if(_statusTime.isOver())
				{
					_gUnit.control.onCommand(UnitControlLogic.StopMoveRight,null,null);
					startIdle();
				}
			}
				break;
			case UnitSimpleAIStatusType.Jump:
			{
				if(!_gUnit.pos.isBlow())
				{
					startIdle();
				}
			}
				break;
			case UnitSimpleAIStatusType.UseSkill:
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
		_simpleAIStatus=UnitSimpleAIStatusType.Idle;
	}

	private void doRandomAction()
	{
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
		this._statusTime.timeMax = (int)(MathUtils.random() * (config.timeMax - config.timeMin) + config.timeMin);
		this._statusTime.reStart();
		switch (id)
		{
			case UnitSimpleAIStatusType.Idle:
			{
				startIdle();
			}
				break;
			case UnitSimpleAIStatusType.MoveLeft:
			{
				startMoveLeft();
			}
				break;
			case UnitSimpleAIStatusType.MoveRight:
			{
				startMoveRight();
			}
				break;
			case UnitSimpleAIStatusType.Jump:
			{
				startJump();
			}
				break;
			case UnitSimpleAIStatusType.UseSkill:
			{
                this._skillNum = (int)(MathUtils.random() * (_ATTACK_NUM_MAX - _ATTACK_NUM_MIN+1))+1;
				startUseSkill(getCanUseSkillId());
			}
				break;
		}
	}

	//移动
	private void startMoveLeft()
	{
		this._simpleAIStatus=UnitSimpleAIStatusType.MoveLeft;
		_gUnit.control.onCommand(UnitControlLogic.MoveLeft,null,null);
	}

	//移动
	private void startMoveRight()
	{
		this._simpleAIStatus=UnitSimpleAIStatusType.MoveRight;
		_gUnit.control.onCommand(UnitControlLogic.MoveRight, null, null);
	}

	//跳
	private void startJump()
	{
		_simpleAIStatus = UnitSimpleAIStatusType.Jump;
		((GUnit)_unit).control.onCommand(UnitControlLogic.Jump,null,null);
	}

	//用技能
	private void startUseSkill(int id)
	{
		_simpleAIStatus=UnitSimpleAIStatusType.UseSkill;
		_skillNum--;
        _gUnitFight.gClientUseSkill(id);
	}

	private int getCanUseSkillId()
	{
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
