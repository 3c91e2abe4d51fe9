/*
 * Keeps the main screen's top-left player panel in step with player data: name, level, experience
 * bar and portrait, each filled on enter and refreshed by its player event. The head icon opens
 * the player info screen; the donate button is wired to the shop but hidden in init.
 */
using UnityEngine;
using ShineEngine;

/** 主界面左上角玩家信息 */
public class GMainPlayerInfoLogic : GGameUILogicBase
{
    private UIContainer_Model_mainUI_playerInfo _model;

    public GMainPlayerInfoLogic() : base(GUILogicType.MainPlayerInfo)
    {
    }

    protected override void init()
    {
        base.init();

        _model = ((GMainUI) getParent()).model.playerInfo;
        _model.headIcon.getPointer().onClick = () => { GGameUI.playerInfo.show(); };
        _model.btnDonate.click = onClickDonate;

        //refresh icon
        this.registPlayerEventListener(GGameEventType.SelectPortrait, reflushHeadIcon);
        this.registPlayerEventListener(GameEventType.RoleChangeName, refreshName);
        this.registPlayerEventListener(GameEventType.RoleLevelUp, refreshExpAndLevel);
        this.registPlayerEventListener(GameEventType.RefreshExp, refreshExpAndLevel);

        // Hidden right after its click is wired, so the shop path is only reachable if something
        // reactivates it.
        _model.btnDonate.setActive(false);
    }

    protected override void onEnter()
    {
        base.onEnter();

        refreshName();
        refreshExpAndLevel();
        reflushHeadIcon();
    }

    private void onClickDonate()
    {
        GGameUI.main.hide();
        GGameUI.shop.show();
    }

    private void reflushHeadIcon()
    {
        int selectPortrait = GGameC.player.grole.getGPartData().selectPortrait;
        // Portrait sprite comes from the config entry for the selected portrait id.
        Sprite icon = LoadControl.getAsset<Sprite>(GPortraitConfig.getG(selectPortrait).iconT);
       
        _model.headIcon.image.overrideSprite = icon;
    }

    private void refreshName()
    {
        _model.nameTxt.setString(GGameC.player.grole.name);
    }

    private void refreshExpAndLevel()
    {
        _model.lvTxt.setString(string.Empty + GGameC.player.grole.level);
        // Float casts keep the ratio from truncating to 0; e.g. 30 exp with a 120 max fills a
        // quarter of the bar.
        _model.expBar.image.fillAmount = (float) me.role.getPartData().exp/(float) RoleLevelConfig.get(me.role.level).expMax;
    }
}
