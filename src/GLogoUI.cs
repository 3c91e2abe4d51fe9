/*
 * Runs the opening screen and picks a login path from a locally saved uid. On enter it builds a
 * save key from the game name, prefixed with the build GUID when uids are bound to the build, and
 * reads the uid stored under it. With no uid, the guest button is shown; pressing it creates a
 * uid, saves it and switches to the blinking click-to-start prompt. With a uid, the prompt appears
 * at once, and clicking the page hands the uid to the main controller. The blink runs as a
 * per-frame callback whose index is cleared on every switch, on exit and on dispose.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using ShineEngine;
using Spine.Unity;

/** 开场界面 */
public class GLogoUI : GameUIBase
{
    private UIModel_logoUI _model;

    /** 闪动计时 */
    private Color _color;

    /// <summary>
    /// Index of the per-frame blink callback, needed to clear it; stays stale after clearing, which
    /// clearFrame tolerates here since every switch clears before setting.
    /// </summary>
    private int _frameIndex;

    /// <summary>
    /// Signed alpha change per second; the sign flips at each bounce so the alpha runs between the
    /// minimum and 1.
    /// </summary>
    private float _alphaPerTime;
    /// <summary>
    /// Gates onClickPage so page clicks do nothing until a uid exists.
    /// </summary>
    private bool _clickPageOpen;

    private const float _MIN_ALPHA = 0.3f;
    private const float _ALPHA_PER_TIME = 1.5f;

    private string _key;
    private string _uid;

    public GPlayer gme = GGameC.player;

    public GLogoUI() : base(GUIInstanceType.Logo)
    {

    }

    protected override UIModel createModel()
    {
        return _model = new UIModel_logoUI();
    }

    protected override void init()
    {
        base.init();
        _color = _model.clickToStart.image.color;

        _model.getPointer().onClick = onClickPage;
        _model.wxBt.click = onClickWxButton;
        _model.ykBt.click = onClickYkButton;
    }

    protected override void dispose()
    {
        base.dispose();
        TimeDriver.instance.clearFrame(_frameIndex);
    }

    protected override void onEnter()
    {
        base.onEnter();

        _key = CommonSetting.gameName + "_uid";
        if (BaseSetting.isUIDBindByBuildID)
        {
            // Prefixing with the build GUID gives each build its own key, so a new build finds no
            // saved uid and asks for a guest login again.
            _key = Application.buildGUID + "_" + _key;
        }

        _uid = GameC.save.getString(_key);

        if (string.IsNullOrEmpty(_uid))
        {
            setClickPageOpen(false);
            setLoginButtonsVisible(true);
        }
        else
        {
            setClickPageOpen(true);
            setLoginButtonsVisible(false);
        }

        //停止歌曲
        GameC.audio.stopMusic(false);
    }

    protected override void onExit()
    {
        base.onExit();
        TimeDriver.instance.clearFrame(_frameIndex);
    }

    protected override void onResize()
    {
        base.onResize();
    }

    /** 设置点击开关 */
    private void setClickPageOpen(bool isOpen)
    {
        _clickPageOpen = isOpen;

        // Clearing first keeps two blink callbacks from running at once when this is called
        // repeatedly.
        TimeDriver.instance.clearFrame(_frameIndex);
        if (isOpen)
        {
            _model.clickToStart.setActive(true);

            // Starts fully opaque and fading down.
            _alphaPerTime = -_ALPHA_PER_TIME;
            _color.a = 1;
            _model.clickToStart.image.color = _color;

            _frameIndex = TimeDriver.instance.setFrame(continueEffect);
        }
        else
        {
            _model.clickToStart.setActive(false);
        }
    }

    private void setLoginButtonsVisible(bool isVisible)
    {
        _model.wxBt.setActive(false);
        _model.ykBt.setActive(isVisible);
    }

    /** 持续动画 */
    private void continueEffect(int time)
    {
        float delta = time * _alphaPerTime / 1000f;

        // Removes whole 1.4 spans, one full down-and-up cycle over the 0.3 to 1 range, so a long
        // frame cannot overshoot by several bounces; e.g. delta -2.0 gives (int)(-1.43) = -1, so
        // delta becomes -0.6.
        delta -= 1.4f * (int)(delta / 0.7f / 2);

        _color.a += delta;

        // Mirrors around the 0.3 floor and reverses direction; e.g. alpha 0.31 with delta -0.024
        // gives 0.286, mirrored to 0.314, now rising.
        if (_color.a < _MIN_ALPHA)
        {
            _color.a = 0.6f - _color.a;
            _alphaPerTime *= -1;
        }

        if (_color.a > 1)
        {
            _color.a = 2 - _color.a;
            _alphaPerTime *= -1;
        }

        // A second floor check catches a value that the top mirror pushed below the floor.
        if (_color.a < _MIN_ALPHA)
        {
            _color.a = 0.6f - _color.a;
            _alphaPerTime *= -1;
        }

        _model.clickToStart.image.color = _color;
    }

    private void onClickPage()
    {
        if (!_clickPageOpen)
        {
            return;
        }

        hide();

        Ctrl.print("当前uid：" + _uid);
        GGameC.main.uid = _uid;
        GGameC.main.onInputUserOver();
    }

    private void onClickWxButton()
    {
        Ctrl.print("点击微信登录");
    }

    private void onClickYkButton()
    {
        // Guest uid: the fixed-time milliseconds as at least 11 hex digits, followed by a random
        // number as at least 3 hex digits.
        _uid= DateControl.getFixedTimeMillis().ToString("X11") + MathUtils.randomInt(4095).ToString("X3");

        // Saving under the same key makes the next onEnter skip the guest button and go straight
        // to click-to-start.
        GameC.save.setString(_key,_uid);

        setClickPageOpen(true);
        setLoginButtonsVisible(false);
    }
}
