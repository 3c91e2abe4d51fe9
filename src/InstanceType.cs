/*
 * How a scene is run, as its scene type config gives it.
 */

/// <summary>
/// 场景实例类型
/// </summary>
public class InstanceType
{
	/** 普通 */
	public const int Normal=1;
	
	/** 帧同步测试 */
	public const int TestFrameSync=2;
}
