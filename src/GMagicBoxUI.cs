/*
 * Drives the magic box screen: all four box buttons share one open handler that checks the daily
 * remaining count and either shows a tip or sends an open request. The server response arrives as
 * a ReOpenBox event on the player, added in init and removed in dispose, and is forwarded to the
 * opening screen. The box count label is filled on enter and again whenever a RefreshBoxNum event
 * fires.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using ShineEngine;

/** 宝箱UI */
public class GMagicBoxUI : GameUIBase
{
    public GPlayer gme=GGameC.player;

    private UIModel_magicBoxUI _model;

    public GMagicBoxUI():base(GUIInstanceType.MagicBox)
    {

    }

    protected override UIModel createModel()
    {
        return _model = new UIModel_magicBoxUI();
    }

    protected override void registLogics()
    {
    }

    protected override void init()
    {
        base.init();

        // The four box items share one handler, so which box was pressed is not sent with the
        // request.
        for(int i= 0;i < 4;++ i)
        {
            UIElement_magicBoxItem item = _model.getChild<UIElement_magicBoxItem>("box_" + (i + 1));
            item.btnOpen.click = tryOpenMagicBox;

            item.btnOpen.setTextString(TextConfig.getValue(GTextEnum.MagicBoxOpen));
        }

        //receive open box 
        me.addEventListener(GGameEventType.ReOpenBox,onReceiveOpenBoxRespond,1);

        this.registPlayerEventListener(GGameEventType.RefreshBoxNum, refreshMagicBoxNum);
    }

    protected override void dispose()
    {
        base.dispose();

        me.removeEventListener(GGameEventType.ReOpenBox,onReceiveOpenBoxRespond);
    }

    private void refreshMagicBoxNum()
    {
        int magicBoxNum =  GGameC.player.lottery.getGPartData().boxNum;
        _model.openTimes.setString(string.Format(TextConfig.getValue(GTextEnum.MagicBoxOpenTimes), magicBoxNum));
    }

    private void tryOpenMagicBox()
    {
        int openNum = GGameC.player.lottery.getGPartData().dailyLastNum;
        // Zero or negative remaining opens only show a tip; no request is sent.
        if (openNum <= 0)
        {
            GGameUI.getTip().showWithString(TextConfig.getValue(GTextEnum.MagicBoxDailyNotEnough));
            return;
        }

        new OpenBoxRequest().send();
    }

    private void onReceiveOpenBoxRespond(SEvent evt)
    {
        int[] data = (int[])evt.data;
        // The opening screen reads index 1, so shorter payloads are dropped here rather than
        // shown.
        if (data.Length < 2)
        {
            return;
        }

        GGameUI.magicBoxOpen.showByData(data);
    }

    protected override void onEnter()
    {
        base.onEnter();

        GGameUI.topBar.showTopBar(TextConfig.getValue(GTextEnum.MagicBoxTitle), this, GGameUI.main, false, false, false, true);

        this.refreshMagicBoxNum();
    }

    protected override void onExit()
    {
        base.onExit();
    }

    protected override void onResize()
    {
        base.onResize();
    }
}
