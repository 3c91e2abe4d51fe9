/*
 * The match areas of the main screen's quick start, by the function id they match on.
 */

/// <summary>
/// 匹配区域
/// </summary>
public class EnumAreaID
{
	/** 八人近战 */
	public const int EightMan=GFunctionType.Melee;
}
