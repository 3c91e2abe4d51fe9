/*
 * Connection to the game server. On init it registers both the game and the center response
 * makers, so messages of either kind can be built. Connect, failure and close events are passed on
 * to GameC.main.
 */
using ShineEngine;

/// <summary>
/// 游戏服接入服
/// </summary>
public class GameServer:BaseServer
{
    public GameServer()
    {
		
    }

    public override void init()
    {
        base.init();
        // Added after base.init, one maker for each message range.
        addResponseMaker(new GameResponseMaker());
        addResponseMaker(new CenterResponseMaker());
        addResponseMaker(new SceneResponseMaker());
    }

    public override void dispose()
    {
        base.dispose();
    }

    protected override void onConnect()
    {
        GameC.main.preConnectGameSuccess();
    }

    protected override void onConnectFailed()
    {
        Ctrl.print("连接Game失败");
        GameC.main.preConnectGameFailed();
    }

    protected override void onClose()
    {
        Ctrl.print("连接被关闭");
        GameC.main.preGameSocketClosed();
    }
}
