/*
 * Where a unit is against the ground: on it, in a jump or fall, or thrown far.
 */

/// <summary>
/// 单位地面状态
/// </summary>
public class UnitGroundState
{
	/** 地面 */
	public const int Ground=0;
	
	/** 跳跃/下落 */
	public const int Jump=1;
	
	/** 远跳(被击飞) */
	public const int FarJump=2;
}
