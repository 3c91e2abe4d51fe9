/*
 * Matchmaking screen: cancel sends the eight-player cancel request, and the server's MatchCancel
 * event hides this screen and shows the main screen.
 */
using UnityEngine;
using ShineEngine;

/** 匹配界面 */
public class GMeleeMatchUI : GameUIBase
{
    public GPlayer gme=GGameC.player;

    private UIModel_meleeMatchUI _model;

    public GMeleeMatchUI():base(GUIInstanceType.MeleeMatch)
    {

    }

    protected override UIModel createModel()
    {
        return _model=new UIModel_meleeMatchUI();
    }

    protected override void registLogics()
    {
    }

    protected override void init()
    {
        base.init();

        _model.cancelBt.click=onClickCancel;

        //registered
        registPlayerEventListener(GameEventType.MatchCancel, onCancleMatch);
    }

    protected override void dispose()
    {
        base.dispose();
    }

    protected override void onEnter()
    {
        base.onEnter();
    }

    protected override void onExit()
    {
        base.onExit();
    }

    protected override void onResize()
    {
        base.onResize();
    }

    //--逻辑--//

    private void onClickCancel()
    {
        new FuncApplyCancelMatchRequest(EnumAreaID.EightMan).send();
    }

    private void onCancleMatch()
    {
        // disappear
        if (!isShow)
        {
            // Only acts while showing, so a cancel received while this screen is hidden does not
            // open the main screen.
            return;
        }

        hide();

        GGameUI.main.show();
    }
}
