/*
 * Floating damage or heal number. showNum stores the value, type, crit flag and world start point.
 * onEnter colours and scales the text, then starts a tween whose ticks move the text through
 * setFlyProgress and whose end hides it through flyOver. The number rises during the first part of
 * the tween and holds its height for the rest.
 */
using ShineEngine;
using UnityEngine;

public class GDamageNumUI : GameUIBase
{
    private const int _flyHeight = 50; //最终会飘50*0.01

    /// <summary>
    /// Part of _timeTotal spent rising; for the remaining time the number stays at full height.
    /// </summary>
    private const int _timeFlyTotal = 130;
    private const int _timeTotal = 450;
    public GPlayer gme = GGameC.player;
    private int _type = -1;

    private UIModel_damageNumUI _model;


    private int _num;
    /** 是否在飘字*/
    private bool _flying;
    private float _flyProgress;
    private RectTransform _transform;
    private Vector2 _startPos;
    private bool _isCrit;

    /// <summary>
    /// Handle of the running tween, -1 when there is none. onEnter and onExit use it to kill a
    /// tween before it is replaced or the view leaves.
    /// </summary>
    private int _tweenIndex = -1;

    public GDamageNumUI() : base(GUIInstanceType.DamageNum)
    {
        // Rise fraction of the whole tween: 130 / 450 ≈ 0.289. setFlyProgress treats any progress
        // at or above this as fully risen.
        _flyProgress = _timeFlyTotal * 1f / _timeTotal;
    }

    public void showNum(int type, int num, bool isCrit, Vector2 startPos)
    {
        _num = num;
        _startPos = startPos;
        _type = type;
        _isCrit = isCrit;
        show();
    }

    protected override void registLogics()
    {
    }

    protected override UIModel createModel()
    {
        return _model = new UIModel_damageNumUI();
    }

    protected override void init()
    {
        base.init();
        _transform = (RectTransform) _model.numTxt.gameObject.transform;
    }

    protected override void dispose()
    {
        base.dispose();
        _transform = null;
    }

    protected override void onEnter()
    {
        base.onEnter();

        Color color = Color.white;
        // Heals use the cured colour; other types use the crit or normal colour. Each config array
        // holds RGB values from 0 to 255, and if it does not have exactly 3 entries the text stays
        // white. Example: {255, 128, 0} gives (1, 0.502, 0).
        if (_type == SkillDamageType.HpAdd)
        {
            if (GGlobal.curedFontColor.Length == 3)
            {
                color = new Color(GGlobal.curedFontColor[0] / 255f, GGlobal.curedFontColor[1] / 255f, GGlobal.curedFontColor[2] / 255f);
            }
        }
        else
        {
            if (_isCrit)
            {
                if (GGlobal.critDamageColor.Length == 3)
                {
                    color = new Color(GGlobal.critDamageColor[0] / 255f, GGlobal.critDamageColor[1] / 255f, GGlobal.critDamageColor[2] / 255f);
                }
            }
            else
            {
                if (GGlobal.normalDamageColor.Length == 3)
                {
                    color = new Color(GGlobal.normalDamageColor[0] / 255f, GGlobal.normalDamageColor[1] / 255f, GGlobal.normalDamageColor[2] / 255f);
                }
            }
        }

        _model.numTxt.text.gameObject.transform.localScale = new Vector3(0.65f, 0.65f, 0.65f);
        _model.numTxt.text.color = color;
        _model.numTxt.setString(_num.ToString());

        // Ends any tween left from an earlier showing, so that two tweens never drive the same
        // text.
        killflyTween();

        // Places the text at the start point at once, before the first tween tick.
        setFlyProgress(0f);
        _tweenIndex = Tween.normal.create(0f, 1f, _timeTotal, setFlyProgress, flyOver);
    }

    protected override void onExit()
    {
        base.onExit();
        killflyTween();
    }

    protected override void onResize()
    {
        base.onResize();
    }
    /** 设置飘字进度*/
    private void setFlyProgress(float progress)
    {
        // Example: progress 0.15 gives f = 0.15 / 0.289 ≈ 0.52, so y rises by 50 * 0.52 / 100 ≈
        // 0.26. From progress 0.289 on, f is 1 and the rise is 0.5.
        float f = progress >= _flyProgress ? 1f : progress / _flyProgress;
        Vector2 v = _startPos;
        v.y += (_flyHeight * f) / 100;
        // Projects the world point through the main camera into viewport space, then back out
        // through the UI camera, so the UI text sits over that scene point.
        var screenPos = Camera.main.WorldToViewportPoint(v);
        _transform.position = UIControl.getUICameraComponent().ViewportToWorldPoint(screenPos);
    }

    private void killflyTween()
    {
        if (_tweenIndex != -1)
        {
            Tween.normal.kill(_tweenIndex);
            _tweenIndex = -1;
        }
    }

    private void flyOver()
    {
        hide();
    }
}
