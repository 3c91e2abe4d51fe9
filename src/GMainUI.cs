/*
 * Hosts the main screen: it owns the player info, character list and quick-start logics, which
 * reach its model through the public property. Buttons open settings, the magic box, the ranking
 * and the character screen, and solo play only shows a not-open tip. The full-body portrait loads
 * asynchronously; the requested name and the shown name are tracked apart so a load that finishes
 * late or after hiding does not replace the wrong skeleton. During matchmaking the solo button and
 * the character list are locked through this class.
 */
using UnityEngine;
using UnityEngine.UI;

using ShineEngine;
using Spine.Unity;

/** 主界面 */
public class GMainUI : GameUIBase
{
    /// <summary> 随时间变化图片 </summary>
    private const int ImageChangeTime = 1000;

    private UIModel_mainUI _model;
    private ImageFrameContainer _characterBtContainer;

    /// <summary> 绘制中的全身像常量名 </summary>
    private string _paintCurrentShowName;

    /// <summary> 绘制中的全身像逻辑常量名 </summary>
    private string _paintCurrentLogicName;

    //logics
    private GMainPlayerInfoLogic _playerInfoLogic = new GMainPlayerInfoLogic();
    /// <summary>
    /// The logic objects are built with the screen and added in registLogics; each reads its part
    /// of the model through the model property in its own init.
    /// </summary>
    private GMainCharacterListLogic _characterListLogic = new GMainCharacterListLogic();
    private GMainQuickGameLogic _mainQuickGameLogic = new GMainQuickGameLogic();
    public GPlayer gme=GGameC.player;

    public GMainUI() : base(GUIInstanceType.Main)
    {
    }

    public UIModel_mainUI model => _model;

    protected override UIModel createModel()
    {
        return _model = new UIModel_mainUI();
    }

    protected override void registLogics()
    {
        addLogic(_playerInfoLogic);
        addLogic(_characterListLogic);
        addLogic(_mainQuickGameLogic);
    }

    protected override void init()
    {
        base.init();

        _model.btnSet.click = () => { GGameUI.option.show(); };
        _model.btnMagicBox.click = onClickMagicBox;
        _model.rankBt.click = onClickRank;
        _model.characterBt.click = onClickCharacterButton;

        _characterBtContainer = _model.characterBt.gameObject.GetComponent<ImageFrameContainer>();


        _model.soloBt.click = onClickOneVsOne;
    }

    private void onClickOneVsOne()
    {
        GGameUI.getTip().showWithString(TextConfig.getValue(GTextEnum.FeaturesNotOpen));
    }

    protected void onClickMagicBox()
    {
        GGameUI.main.hide();
        GGameUI.magicBox.show();
    }

    protected override void dispose()
    {
        base.dispose();
    }

    protected override void onEnter()
    {
        base.onEnter();

        onImageChange();
        
        GameC.audio.playNextMusic(GGlobal.mainUIMusicId);
    }

    protected override void onExit()
    {
        base.onExit();
    }

    protected override void onResize()
    {
        base.onResize();
    }

    private void onClickRank()
    {
        hide();
        GGameUI.rank.show();
    }

    private void onClickCharacterButton()
    {
        hide();
        GGameUI.character.showAllTab();
    }

    /// <summary> 随时间变化图片 </summary>
    void onImageChange()
    {
        // Picks a random frame for the character button on each enter.
        _characterBtContainer.frameTo(ShineEngine.MathUtils.randomInt(_characterBtContainer.getFrameTotal()));
    }

    /// <summary> 显示绘制全身像 </summary>
    /// <param name="characterId"> 角色id </param>
    public void showCharacterPaint(int characterId)
    {
        var characterConfig = GCharacterConfig.getG(characterId);

        // The requested name is recorded even before loading, so a later-finishing load shows only
        // the most recent request; an empty animation leaves the current portrait in place.
        if (!string.IsNullOrEmpty(_paintCurrentLogicName = characterConfig.paintAnimation))
        {
            LoadControl.loadOne(characterConfig.paintAnimationT, () => { reflushPaintSkeletonAsset("animation"); });
        }
    }

    private void reflushPaintSkeletonAsset(string actionName)
    {
        // Skips when hidden or when the requested portrait is already shown.
        if (!isShow || _paintCurrentLogicName == _paintCurrentShowName)
            return;

        // Skips when the most recent request has not loaded yet; its own load callback draws it
        // later.
        if (LoadControl.getResource(_paintCurrentLogicName) == null)
            return;

        SkeletonGraphic skeleton = _model.paintAnimation.skeleton;
        skeleton.skeletonDataAsset = LoadControl.getUnityObjectByType<SkeletonDataAsset>(_paintCurrentLogicName);
        skeleton.startingAnimation = string.Empty;
        // Rebuilding with an empty starting animation swaps in the new skeleton data before the
        // looping action is set.
        skeleton.Initialize(true);
        skeleton.AnimationState.SetAnimation(0, actionName, true);

        _paintCurrentShowName = _paintCurrentLogicName;
    }

    /** 锁定主界面按钮防止因某种情况被启动游戏 */
    public void disableTouchInSearching()
    {
        // Swaps the solo handler for a tip during matchmaking and forwards the lock to the
        // character list; enableTouchOutSearching undoes both.
        _model.soloBt.click = onClickSoloInSearching;
        _characterListLogic.disableTouchInSearching();
    }

    public void enableTouchOutSearching()
    {
        _model.soloBt.click = onClickOneVsOne;
        _characterListLogic.enableTouchOutSearching();
    }

    private void onClickSoloInSearching()
    {
        GGameUI.getTip().showWithString(TextConfig.getValue(GTextEnum.CanNotInOneVsOne));
    }
}
