/*
 * Base for game-server responses; gme is taken from GGameC.player when constructed.
 */
using ShineEngine;

/// <summary>
/// 游戏服客户端响应
/// </summary>
public abstract class GGameResponse:GameResponse
{
	public  GPlayer gme=GGameC.player;

	protected GGameResponse():base()
	{
		
	}
}
