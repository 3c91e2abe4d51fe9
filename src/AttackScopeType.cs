/*
 * The shapes of an attack's area, as its level config's scope gives them.
 */

/// <summary>
/// 攻击范围类型
/// </summary>
public class AttackScopeType
{
	/** 矩形(scopeArgs:x,y,宽,高,单位前方) */
	public const int Rect=1;
	
	/** 周围(scopeArgs:半径,高) */
	public const int Around=2;
}
