/*
 * The game's unit: the game's own logics (its 2D position with jumps and knock-backs, its fight,
 * its Spine show, avatar parts and head bar), and for a character its control (the hero's from the
 * keyboard and the fight screen's buttons) and the simple AI that drives a robot.
 */
using ShineEngine;

/// <summary>
/// 游戏单位
/// </summary>
[Hotfix]
public class GUnit:Unit
{
	/** 角色控制 */
	public CharacterControlLogic control;
	
	/** 简单AI */
	public UnitSimpleAILogic gSimpleAI;
	
	public GUnit()
	{
	}
	
	protected override void registLogics()
	{
		base.registLogics();
		
		if(type==UnitType.Character)
		{
			addLogic(control=isHero ? new CharacterKeyControlLogic() : new CharacterControlLogic());
			addLogic(gSimpleAI=new UnitSimpleAILogic());
		}
	}
	
	protected override UnitIdentityLogic createIdentityLogic()
	{
		switch(type)
		{
			case UnitType.Character:
				return new GCharacterIdentityLogic();
			case UnitType.Puppet:
				return new GPuppetIdentityLogic();
		}
		
		return base.createIdentityLogic();
	}
	
	protected override UnitPosLogic createPosLogic()
	{
		return new GUnitPosLogic();
	}
	
	protected override UnitFightLogic createFightLogic()
	{
		return new GUnitFightLogic();
	}
	
	protected override UnitAvatarLogic createAvatarLogic()
	{
		return new GUnitAvatarLogic();
	}
	
	protected override UnitShowLogic createShowLogic()
	{
		if(type==UnitType.Character)
			return new GCharacterShowLogic();
		
		return new GUnitShowLogic();
	}
	
	protected override UnitHeadLogic createHeadLogic()
	{
		if(type==UnitType.Character)
			return new GUnitHeadLogic();
		
		return null;
	}
}
