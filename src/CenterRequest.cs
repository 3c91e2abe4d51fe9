/*
 * A request to the center server. The client has no socket to it: send gives it to the player,
 * which wraps it in a CenterTransClientToGameRequest for the game server to pass on.
 */
using ShineEngine;

/// <summary>
/// 中心服请求
/// </summary>
public class CenterRequest:BaseRequest
{
	/** 发送(经游戏服转发) */
	public void send()
	{
		GameC.player.send(this);
	}
}
