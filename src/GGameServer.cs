/*
 * Game server connection that registers the game and center response factories after base
 * initialization.
 */
using ShineEngine;

/// <summary>
/// 游戏服
/// </summary>
public class GGameServer : GameServer
{
	public GGameServer()
	{

	}

	public override void init()
	{
		base.init();

		addResponseMaker(new GGameResponseMaker());
		addResponseMaker(new GCenterResponseMaker());
	}
}
