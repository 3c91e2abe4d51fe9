/*
 * Runs a frame-based sequence animation from a per-frame TimeDriver callback that is registered in
 * the constructor and cleared in dispose. onFrame adds each tick's interval to _frameTime and
 * advances _frame by one whenever a full _frameDelay (1000/fps) has built up. It fires FrameEnd,
 * Complete and FrameEnter events, then calls refreshShow, which subclasses override to draw the
 * current frame. show runs doShow, which here completes at once through showOver; a subclass that
 * shows later calls showOver itself, and the time that passed before then is turned into frames.
 * _stop gates all advancing.
 */
using ShineEngine;
using UnityEngine;

/// <summary>
/// 序列帧动画
/// </summary>
public class SAnimation2D:SEventBaseDispatcher<SAnimation2DEvent>
{
    private SAnimation2DEvent _simpleEvent;

    /// <summary>
    /// Handle from TimeDriver.setFrame; dispose needs it to unregister onFrame.
    /// </summary>
    int _timeIndex;

    /** 是否停止 */
    private bool _stop;
    /** 序列帧数据 */
    //是否显示
    protected bool _isShow;
    //是否停止在最后一帧
    protected bool _isStopAtLast;
    //序列帧索引
    protected int _frame;
    //序列帧总数
    protected int _frameTotal;
    //帧率
    protected float _fps;
    //每个序列帧播放时间
    protected float _frameDelay;
    //当前播放时长
    protected float _frameTime;
    //显示时播放类型
    protected ShowPlayType _showPlayType;
    
    

    public SAnimation2D()
    {
        _stop=true;
        _isShow=false;
        _isStopAtLast=false;
        _frame=-1;
        _frameTotal=0;
        _frameTime=0;

        _timeIndex=TimeDriver.instance.setFrame(onFrame);

        setFPS(30);
    }

    public virtual void dispose()
    {
        TimeDriver.instance.clearFrame(_timeIndex);

        removeAllEventListener();
    }

    public bool isShow
    {
        get { return _isShow; }
    }

    //invoke
    /** 显示 */
    public void show(ShowPlayType type=ShowPlayType.Play)
    {
        _showPlayType=type;

        doShow();

        // With Play, playback starts right after doShow; with OverPlay, showOver starts it once
        // showing is done.
        if(_showPlayType==ShowPlayType.Play)
        {
            play();
        }
    }

    public void play(bool isStopAtLast=false)
    {
        _isStopAtLast=isStopAtLast;
        _stop=false;

        refreshShow();
    }

    public void play(float fps,bool isStopAtLast=false)
    {
        _isStopAtLast=isStopAtLast;
        _stop=false;

        setFPS(fps);

        refreshShow();
    }

    /** 停止 */
    public void stop()
    {
        _stop = true;
    }

    /** 设置fps */
    public void setFPS(float fps)
    {
        _fps=fps;
        resetFrameDelay();
    }

    /// <summary>
    /// 播放某一帧
    /// </summary>
    public void gotoAndPlay(int index, bool isStopAtLast=false)
    {
        // Clamps the index to 0.._frameTotal-1; with a _frameTotal of 0 the second clamp leaves it
        // at -1.
        if(index<0)
        {
            index=0;
        }

        if(index>=_frameTotal)
        {
            index=_frameTotal-1;
        }

        _frame=index;

        play(isStopAtLast);
    }

    /// <summary>
    /// 播放某一帧
    /// </summary>
    public void gotoAndPlay(int index, float fps=30,bool isStopAtLast=false)
    {
        if(index<0)
        {
            index=0;
        }

        if(index>=_frameTotal)
        {
            index=_frameTotal-1;
        }

        _frame=index;

        play(fps,isStopAtLast);
    }

    /// <summary>
    /// 跳到某一帧并停止
    /// </summary>
    public void gotoAndStop(int index)
    {
        if(index<0)
        {
            index=0;
        }

        if(index>=_frameTotal)
        {
            index=_frameTotal-1;
        }

        _frame=index;
        _stop=true;

        refreshShow();
    }
    
    //function

    /** 执行显示(子类实现) */
    protected virtual void doShow()
    {
        showOver();
    }

    /** 显示完毕,子类覆盖,不再调用之前那个了 */
    protected virtual void showOver()
    {
        // Turns time gathered while hidden into whole frames and keeps the remainder, e.g. a delay
        // of 33.33 and _frameTime of 100 give frame 3 and about 0 left; the frame is then reduced
        // modulo _frameTotal+1.
        _frame=(int)(_frameTime/_frameDelay);
        _frameTime-=_frame*_frameDelay;
        _frame%=_frameTotal + 1;

        _isShow=true;

        if (_showPlayType == ShowPlayType.OverPlay)
        {
            play();
        }
        else
        {
            refreshShow();
        }
        
        dispatchAnimationEvent(Animation2DEventType.ShowOver, 0);
    }

    protected void onFrame(int interval)
    {
        if(_stop)
        {
            return;
        }
        
        //没有显示
        if (!_isShow)
        {
            // Time still builds up while not shown, so showOver can catch up to it.
            _frameTime += interval;
            return;
        }
        
        // At most one frame advances per tick, and only one delay is subtracted, so a delay of
        // 33.33 with an interval of 50 steps once and carries 16.67 over.
        if((_frameTime+=interval)>=_frameDelay)
        {
            _frameTime-=_frameDelay;
            
            // _frame starts at -1, so the first step raises FrameEnter for 0 without a FrameEnd
            // before it.
            if(_frame>=0)
            {
                onFrameEnd(_frame);
            }

            // Reaching _frameTotal fires Complete; looping wraps to 0, while stopAtLast stops with
            // _frame left at _frameTotal, which FrameEnter then reports.
            if((++_frame)==_frameTotal)
            {
                onComplete();
                //结束播放时停止
                if (_isStopAtLast)
                {
                    stop();
                }else
                {
                    _frame=0;
                }
            }

            onFrameEnter(_frame);
        }
        
        refreshShow();
    }

    protected virtual void onFrameEnter(int frame)
    {
        dispatchAnimationEvent(Animation2DEventType.FrameEnter, frame);
    }

    protected virtual void onFrameEnd(int frame)
    {
        dispatchAnimationEvent(Animation2DEventType.FrameEnd, frame);
    }

    /** 播放完成 */
    protected virtual void onComplete()
    {
        dispatchAnimationEvent(Animation2DEventType.Complete, 0);
    }

    protected virtual void refreshShow()
    {

    }

    protected void dispatchAnimationEvent(int type,int frameIndex)
    {
        if(_simpleEvent==null)
        {
            _simpleEvent=new SAnimation2DEvent();
        }

        // One event object is reused and reinitialised for every dispatch, so its type and frame
        // change from event to event.
        _simpleEvent.init(type, frameIndex);

        dispatchEvent(_simpleEvent);
    }

	private void resetFrameDelay()
	{
		_frameDelay=1000f/_fps;
	}
	
}
