/*
 * A message from the game server, applied to the player when it runs.
 */
using ShineEngine;

/// <summary>
/// 游戏服响应
/// </summary>
public class GameResponse:BaseResponse
{
	/** 玩家 */
	protected Player me=GameC.player;
}
