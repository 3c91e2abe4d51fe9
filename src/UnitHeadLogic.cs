/*
 * What shows over a unit's head (its bars and name): told when the unit's attributes, hp and
 * shield change, and each frame to follow the unit.
 */
using ShineEngine;

/// <summary>
/// 单位头顶逻辑
/// </summary>
public class UnitHeadLogic:UnitLogicBase
{
	/** 属性改变 */
	public virtual void onAttributeChange(bool[] changeSet)
	{
	}
	
	/** 血量改变 */
	public virtual void onRefreshHp()
	{
	}
	
	/** 护盾改变 */
	public virtual void onRefreshPhysicsShield()
	{
	}
}
