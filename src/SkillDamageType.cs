/*
 * The kinds of damage an attack's damages rows give; HpAdd heals.
 */

/// <summary>
/// 技能伤害类型
/// </summary>
public class SkillDamageType
{
	/** 大小 */
	public static int size=4;
	
	/** 物理伤害 */
	public const int PhysicsDamage=1;
	
	/** 魔法伤害 */
	public const int MagicDamage=2;
	
	/** 回血 */
	public const int HpAdd=3;
}
