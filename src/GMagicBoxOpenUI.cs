/*
 * Plays the lucky box opening sequence and then reveals the gold reward. showByData stores the
 * reward array before showing, and onEnter hides the labels and confirm button, resets the reward
 * slots and plays the one-shot opening animation. Spine completion events drive the rest: when the
 * opening ends, the idle animation loops, the labels appear and the middle slot rises and fades in
 * with the gold amount from index 1; when an idle loop ends, the confirm button appears. The
 * completion handler is added on enter and removed on exit, so it is never attached twice.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using ShineEngine;
using Spine.Unity;


/** 幸运宝箱开启界面 */
public class GMagicBoxOpenUI : GameUIBase
{
    public GPlayer gme = GGameC.player;

    private UIModel_magicBoxOpenUI _model;

    private int[] _data;

    public GMagicBoxOpenUI():base(GUIInstanceType.MagicBoxOpen)
    {

    }

    protected override void registLogics()
    {

    }

    protected override UIModel createModel()
    {
        return _model = new UIModel_magicBoxOpenUI();
    }

    protected override void init()
    {
        base.init();

        _model.btnSure.setTextString(TextConfig.getValue(GTextEnum.Ok));
        _model.btnSure.click = () =>
        {
            GGameUI.magicBoxOpen.hide();
        };

        _model.lblCongratulation.setString(TextConfig.getValue(GTextEnum.MagicBoxCongratulation));
    }

    public void showByData(int[] data)
    {
        // Must be set before show, because the reward is read from this array once the opening
        // animation completes.
        _data = data;

        show();
    }

    private void onBoxAnimationComplete(Spine.TrackEntry trackEntry)
    {
        switch (trackEntry.Animation.name)
        {
            case "xiang2":
            {
                // Looping idle animation; its completion fires at the end of each loop, which is
                // what reveals the confirm button in the next case.
                _model.box.skeleton.AnimationState.SetAnimation(0, "xiang3", true);

                _model.lblBg.gameObject.SetActive(true);
                _model.lblCongratulation.gameObject.SetActive(true);
                
                reflushData();
            }
                break;

            case "xiang3":
            {
                _model.btnSure.gameObject.SetActive(true);
            }
                break;
        }
    }

    private void hideReward()
    {
        // Resets all three reward slots to hidden at the tween's start height, so a reopened
        // screen does not keep the last reward visible or raised.
        for(int i = 0;i < 3;++ i)
        {
            var reward = _model.getChild<UIElement_magicBoxRewardItem>("reward_" + (i + 1));
            reward.gameObject.SetActive(false);
            reward.gameObject.transform.localPosition = new Vector3(0f, 30f, 0f);
        }
    }

    private void reflushData()
    {
        // Index 1 holds the gold amount; the opener only forwards arrays with at least two
        // entries.
        int goldNum = _data[1];

        _model.reward_2.gameObject.SetActive(true);
        _model.reward_2.num.setString(string.Empty + goldNum);

        //enter tween
        Tween.normal.create(0f, 1f, 400, rewardTweenAction);

    }

    private void rewardTweenAction(float value)
    {
        Vector3 startPos = new Vector3(0f, 30f, 0f);
        Vector3 endPos = new Vector3(0f, 120f, 0f);

        // Moves linearly from y 30 to y 120 while fading in; e.g. value 0.5 gives y 75 and alpha
        // 0.5. It needs a CanvasGroup on the reward slot.
        _model.reward_2.gameObject.transform.localPosition = startPos + value * (endPos - startPos);
        _model.reward_2.gameObject.GetComponent<CanvasGroup>().alpha = value;
    }

    protected override void dispose()
    {
        base.dispose();
    }

    protected override void onEnter()
    {
        base.onEnter();

        _model.lblBg.gameObject.SetActive(false);
        _model.lblCongratulation.gameObject.SetActive(false);
        _model.btnSure.gameObject.SetActive(false);

        _model.box.skeleton.AnimationState.SetAnimation(0, "xiang2", false);
        // Subscribed after the animation is set; the matching removal in onExit keeps repeated
        // shows from stacking handlers.
        _model.box.skeleton.AnimationState.Complete += onBoxAnimationComplete;

        //reflush
        hideReward();
    }

    protected override void onExit()
    {
        base.onExit();

        _model.box.skeleton.AnimationState.Complete -= onBoxAnimationComplete;
    }

    protected override void onResize()
    {
        base.onResize();
    }
}
