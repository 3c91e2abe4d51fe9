/*
 * One scrolling chat line. showString stores the text. onEnter resets the line to its start
 * position, picks a vertical lane and tweens the line leftwards at a fixed speed until it has
 * crossed, then hides it. The static InUseCol list is shared by every instance and records
 * reserved lanes; onExit releases this instance's lane and kills its tween.
 */
using System;
using System.Collections.Generic;
using ShineEngine;
using UnityEngine;

public class GFightChatTextUI : GameUIBase
{
    private UIModel_fightChatTextUI _model;
    private const int C_MOVE_SPEED = 180; //每秒移动距离 这儿要根据配置设置
    private const int C_RANGE_MIN_Y = -30;
    private const int C_RANGE_MAX_Y = 250;
	public GPlayer gme = GGameC.player;

	private string _value;
    private int _moveTweenID;
    private float _moveLength;
    private Vector3 _moveStartPosition;
    /// <summary>
    /// Lane this instance reserved in InUseCol, -1 when it holds none.
    /// </summary>
    private int _col = -1;

    public GFightChatTextUI() : base(GUIInstanceType.FightChatText)
    {
        
    }
    protected override void registLogics()
    {
    }

    protected override ShineEngine.UIModel createModel()
    {
        return _model = new UIModel_fightChatTextUI();
    }

    public void showString(string content)
    {
        _value = content;
        show();
    }

    protected override void init()
    {
        base.init();
        _moveStartPosition = _model.txt.gameObject.transform.localPosition;
    }

    protected override void onEnter()
    {
        base.onEnter();
        _model.txt.setString(_value);
        // The start position is applied before the new lane's y is chosen; the first tween tick
        // moves the line to that y.
        _model.txt.gameObject.transform.localPosition = _moveStartPosition;
       
        //播放时间
        _moveStartPosition.y = caculatePositionY();
        // Travel distance is the text width plus twice the start x. Example: width 300 and x 200
        // give 700, so the text goes from x 200 to -500 over 700 * 1000 / 180 = 3888.
        _moveLength = (int)(_model.txt.text.preferredWidth + 2*_moveStartPosition.x);
        _moveTweenID = ShineEngine.Tween.normal.create(0, 1, (int)(_moveLength * 1000 / C_MOVE_SPEED), moveTweenAction, moveOver);
    }

    private void moveTweenAction(float progress)
    {
        if (progress > 1)
            progress = 1;
        Vector3 pos = _moveStartPosition;
        pos.x = _moveStartPosition.x - progress * _moveLength;
        _model.txt.gameObject.transform.localPosition = pos;
    }

    public void clear()
    {
        
    }

    private float caculatePositionY()
    {
        // Lane count comes from the space between the Y limits. Example: 280 / (38 + 2) = 7 lanes
        // for a rect 38 high.
        int colNumber = (C_RANGE_MAX_Y - C_RANGE_MIN_Y) / (int)(_model.txt.text.rectTransform.rect.height + 2); //最多能提供几行
        // If every lane is taken, a random lane is used without reserving it, so lines may
        // overlap. Otherwise random picks repeat until a free lane is found, which is then
        // reserved.
        if (InUseCol.Count >= colNumber)
        {

            int randomNum = UnityEngine.Random.Range(0, colNumber);
            // y = -30 + lane * preferred height, plus a random jitter of up to half a line.
            return C_RANGE_MIN_Y + (_model.txt.text.preferredHeight * randomNum)  +  UnityEngine.Random.Range(0, _model.txt.text.preferredHeight/2);
        }
        else
        {
            int col;
            do
            {
                col = UnityEngine.Random.Range(0, colNumber);
            }
            while (InUseCol.Contains(col));

            _col = col;
            InUseCol.Add(col);
            return C_RANGE_MIN_Y + (_model.txt.text.preferredHeight * col)  +  UnityEngine.Random.Range(0, _model.txt.text.preferredHeight / 2);
        }
    }

    private void moveOver()
    {
        hide();
    }

    protected override void dispose()
    {
        base.dispose();
    }

    protected override void onExit()
    {
        base.onExit();

        if (_col != -1)
        {
            InUseCol.Remove(_col);
            _col = -1;
        }

        if (_moveTweenID != -1)
        {
            Tween.normal.kill(_moveTweenID);
            _moveTweenID = -1;
        }
    }

    protected override void onResize()
    {
        base.onResize();
    }

    private static readonly SList<int> InUseCol = new SList<int>();
}
