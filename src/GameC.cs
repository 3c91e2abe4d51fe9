/*
 * The framework's globals: the controls GGameApp creates at start, reached from anywhere.
 */
using ShineEngine;

/// <summary>
/// 全局类
/// </summary>
public class GameC
{
	/** 主控制 */
	public static GameMainControl main;

	/** 界面控制 */
	public static GameUIControl ui;

	/** 本地存储 */
	public static SaveControl save;

	/** 声音控制 */
	public static AudioControl audio;

	/** 玩家 */
	public static Player player;

	/** 场景控制 */
	public static SceneControl scene;

	/** 游戏服 */
	public static GameServer server;

	/** 键盘控制 */
	public static KeyboardControl keyboard;

	/** 信息提示控制 */
	public static InfoControl info;

	/** 工厂 */
	public static GameFactoryControl factory;

	/** 基础工厂 */
	public static BaseFactoryControl baseFactory;
}
