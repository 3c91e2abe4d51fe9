/*
 * The kinds of unit, as UnitIdentityData.type holds them.
 */

/// <summary>
/// 单位类型
/// </summary>
public class UnitType
{
	/** 角色 */
	public const int Character=1;
	
	/** 怪物 */
	public const int Monster=2;
	
	/** npc */
	public const int Npc=3;
	
	/** 傀儡(召唤物,如炸弹) */
	public const int Puppet=4;
	
	/** 宠物 */
	public const int Pet=5;
	
	/** 载具 */
	public const int Vehicle=6;
	
	/** 法术(特效单位) */
	public const int Spell=7;
}
