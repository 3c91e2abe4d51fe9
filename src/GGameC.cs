using ShineEngine;

/// <summary>
/// 游戏全局类
/// </summary>
public class GGameC
{
	/** 游戏主程序 */
	public static GGameApp app;

	/** 游戏主控制 */
	public static GGameMainControl main;

	/** 玩家对象(有数据部件) */
	public static GPlayer player;

	/** 界面控制 */
	public static GGameUIControl ui;

	/** 场景控制 */
	public static GSceneControl scene;

	/** debug控制 */
	public static GDebugControl debug;
	
	/** 控制 */
	public static GTalkingDataControl talkingdata;
}
