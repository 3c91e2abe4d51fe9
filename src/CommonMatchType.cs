/*
 * The match kinds besides the quick start, by the function id they match on.
 */

/// <summary>
/// 通用匹配类型
/// </summary>
public class CommonMatchType
{
	/** 1对1近战 */
	public const int OneVsOneMelee=GFunctionType.Solo;
}
