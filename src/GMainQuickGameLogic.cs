/*
 * Runs the quick-start panel of the main screen for eight-player matchmaking. Start and cancel
 * only send requests; the panel switches state when the server's MatchStart, MatchCancel or
 * MatchOver events arrive. While searching, a one-second interval counts elapsed time and the main
 * screen's solo button and character list are locked. The searching flag is stored in the shared
 * UI controller, so the panel comes back in the right state on re-enter. Score and rank views
 * refresh on melee events.
 */
using UnityEngine;
using ShineEngine;

/** 快速开始面板 */
public class GMainQuickGameLogic : GGameUILogicBase
{
    private UIContainer_Model_mainUI_quickStart _model;

    private int _costTime = 0;
    /// <summary>
    /// -1 means no elapsed-time interval is running; every path that clears it resets this value.
    /// </summary>
    private int _costTimeIntervalIndex = -1;

    public GMainQuickGameLogic() : base(GUILogicType.MainQuickGame)
    {
    }

    protected override void init()
    {
        base.init();

        _model = ((GMainUI) getParent()).model.quickStart;
        _model.start.click = onClickQuickStart;
        _model.xunzhaoContent.btnCancle.click = onClickCancle;

        registPlayerEventListener(GGameEventType.RefreshMeleeShowLevel, refreshRank);
        registPlayerEventListener(GGameEventType.RefreshMeleeRace, refreshScore);
        registPlayerEventListener(GGameEventType.RefreshMeleeScore, refreshScore);
        registPlayerEventListener(GameEventType.MatchCancel, onCancleMatch);
        registPlayerEventListener(GameEventType.MatchOver, onMatchOverCallback);
        registPlayerEventListener(GameEventType.MatchStart, onStartMatchCallback);
    }

    protected override void onEnter()
    {
        base.onEnter();

        refreshRank();
        refreshScore();

        refreshPanleInSearch(GGameC.ui.isInSearch);
    }

    protected override void onExit()
    {
        base.onExit();
    }

    private void onClickQuickStart()
    {
        new FuncApplyMatchRequest(EnumAreaID.EightMan).send();
    }

    private void onClickCancle()
    {
        new FuncApplyCancelMatchRequest(EnumAreaID.EightMan).send();
    }

    /** 服务器反馈取消匹配 */
    private void onCancleMatch()
    {
        if (_costTimeIntervalIndex != -1)
        {
            TimeDriver.instance.clearInterval(_costTimeIntervalIndex);
            _costTimeIntervalIndex = -1;
        }

        refreshPanleInSearch(false);
    }

    private void onMatchOverCallback()
    {
        // Only the timer stops here; the panel keeps its searching layout.
        if (_costTimeIntervalIndex != -1)
        {
            TimeDriver.instance.clearInterval(_costTimeIntervalIndex);
            _costTimeIntervalIndex = -1;
        }
    }

    private void onStartMatchCallback()
    {
        refreshPanleInSearch(true);

        _costTime = 0;
        // Shows 00:00 at once instead of waiting one second for the first tick.
        refeshCostTime(0);

        // Clears an interval left from an earlier start so two timers never add into the same
        // counter.
        if (_costTimeIntervalIndex != -1)
        {
            TimeDriver.instance.clearInterval(_costTimeIntervalIndex);
        }

        _costTimeIntervalIndex = TimeDriver.instance.setInterval(refeshCostTime, 1000);
    }

    /** 休闲耗时状态锁定主界面开始模式 */
    private void disableTouchClickStart()
    {
        ((GMainUI) getParent()).disableTouchInSearching();
    }

    private void enableTouchClickCancle()
    {
        ((GMainUI) getParent()).enableTouchOutSearching();
    }

    private void refreshPanleInSearch(bool isSearching)
    {
        if (isSearching)
        {
            _model.jinjiContent.setActive(false);
            _model.start.setActive(false);
            _model.scoreContent.setActive(false);
            _model.xunzhaoContent.setActive(true);

            disableTouchClickStart();
        }
        else
        {
            _model.start.setActive(true);
            _model.xunzhaoContent.setActive(false);
            refreshScore();

            enableTouchClickCancle();
        }

        //save state
        GGameC.ui.isInSearch = isSearching;
    }

    /** 刷新分数状态 */
    private void refreshScore()
    {
        //not in melee
        if (gme.melee.getGPartData().raceIndex == -1)
        {
            _model.jinjiContent.setActive(false);
            _model.scoreContent.setActive(true);

            var scoreLevel = gme.melee.getShowLevel();
            
            var config = GMeleeScoreLevelConfig.getG(scoreLevel);
            
            // A needScore of -1 shows the score alone; otherwise it shows progress such as
            // 450/600.
            var scoreText = config.needScore == -1 ? gme.melee.getGPartData().score.ToString() : gme.melee.getGPartData().score + "/" + config.needScore;
            
            _model.scoreContent.scoreNum.setString(scoreText);
        }
        else
        {
            _model.jinjiContent.setActive(true);
            _model.scoreContent.setActive(false);

            for (int i = 0; i < 3; i++)
            {
                // Each of the three series slots shows frame 0 until played, then 1 for a win or 2
                // for a loss; e.g. race index 2 with results win, loss gives 1, 2, 0.
                _model.jinjiContent.getChild<UIImageFrameContainer>("fightNum_" + i).setFrame(gme.melee.getGPartData().raceIndex > i ? (gme.melee.getGPartData().raceResults[i] ? 1 : 2) : 0);
            }
        }
    }

    /** 刷新排名状态 */
    private void refreshRank()
    {
        var scoreLevel = gme.melee.getShowLevel();

        var config = GMeleeScoreLevelConfig.getG(scoreLevel);

        _model.rankIcon.setSprite(LoadControl.getUnityObjectByType<Sprite>(config.iconT));
        _model.scoreNameTxt.setString(config.name);
    }

    private void refeshCostTime(int delta)
    {
        _costTime += delta;

        int seconds = _costTime / 1000;

        // Converts milliseconds to minutes and seconds; e.g. 75000 gives 75 seconds, shown as
        // 01:15.
        var t = string.Format("{0:D2}:{1:D2}", seconds / 60, seconds % 60);

        _model.xunzhaoContent.txtActual.setString(TextConfig.getValue(GTextEnum.ActualTime) + t);
    }
}
