/*
 * Base of the game server's messages about the scene the player is in: scene is that scene.
 */
using ShineEngine;

/// <summary>
/// 场景消息
/// </summary>
public class SceneSResponse:GameResponse
{
	/** 当前场景 */
	protected Scene scene
	{
		get {return GameC.scene.getScene();}
	}
}
