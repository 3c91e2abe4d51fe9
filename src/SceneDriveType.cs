/*
 * Who runs a scene's logic.
 */

/// <summary>
/// 场景驱动方式
/// </summary>
public class SceneDriveType
{
	/** 客户端决定 */
	public const int ClientDecide=1;
}
