/*
 * Puppet identity logic that adds a bomb fuse and a simple spawn AI. Each frame, after the base
 * frame, a bomb puppet whose lastTime is above 0 and below 1000 uses the bomb skill. lastTime is
 * then set to 0, so the bomb fires only once.
 */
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

[Hotfix]
public class GPuppetIdentityLogic:PuppetIdentityLogic
{
	public GPuppetIdentityLogic()
	{
		
	}
	
	public override void onFrame(int delay)
	{
		base.onFrame(delay);
		
		//是炸弹
		if(_iData.lastTime>0 && _iData.id==GGlobal.bombPuppetID && _iData.lastTime<1000)
		{
			_iData.lastTime=0;
			_unit.fight.useSkill(GGlobal.bombPuppetSkillID);
		}
	}
	
	protected override void initAI()
	{
		// With aiType 1 the puppet moves from spawn in the direction it faces, -1 when facing left
		// and 1 otherwise. Other types set no intent.
		switch(_config.aiType)
		{
			//出生即跑
			case 1:
				{
					((GUnitPosLogic)(_unit.pos)).moveIntent=GGameUtils.isLeft(_unit.pos.getDir())?UnitMoveIntentType.Left:UnitMoveIntentType.Right;
				}
				break;
		}
	}
}
