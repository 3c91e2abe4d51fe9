/*
 * Game-wide settings that BaseSetting.init fills at start.
 */

/// <summary>
/// 通用设置
/// </summary>
public class CommonSetting
{
	public static string gameName="";

	/** 客户端是否开启断线重连 */
	public static bool clientOpenReconnect;

	public static bool is3D;

	/** 场景驱动方式 */
	public static int sceneDriveType;

	public static bool hasTown;
}
