/*
 * A request to the game server: send gives it to the player, which puts it on the game socket.
 */
using ShineEngine;

/// <summary>
/// 游戏服请求
/// </summary>
public class GameRequest:BaseRequest
{
	/** 发送 */
	public void send()
	{
		GameC.player.send(this);
	}
}
