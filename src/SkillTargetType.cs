/*
 * What a skill is aimed at.
 */

/// <summary>
/// 技能目标类型
/// </summary>
public class SkillTargetType
{
	/** 无目标 */
	public const int Nothing=0;
	
	/** 单位 */
	public const int Unit=1;
	
	/** 位置 */
	public const int Position=2;
}
