/*
 * Plays a Spine skeleton by posing it from the base class frame clock instead of letting Spine
 * advance it. The constructor splits "source|animation". loadOver fetches the GameObject and stops
 * Spine's own time. It then records each animation's length in 30 fps frames, reapplies the stored
 * skin, colour and scale, resets to the current animation and calls showOver. refreshShow converts
 * the current frame and leftover time into seconds and poses the skeleton at that time. Before the
 * asset is ready, the setters and playAnimation only store their values.
 */
using System;
using ShineEngine;
using Spine;
using Spine.Unity;
using UnityEngine;

/// <summary>
/// 骨骼动画
/// </summary>
public class SSkeletonAnimation2D:SAnimation2D
{
    /** 资源源 */
    private string _source;
    /** 资源名 */
    private string _name;
    /** 本体 */
    private GameObject _object;
    /** 动画播放 */
    private SkeletonAnimation _animation;
    private int _animationFPS;
    private Action _overCallBack;

    private float _time;
    protected float _timeTotal;

    private string _skin;
    private Color _color;
    private float _scale;

    private SMap<string,int> _frames=new SMap<string, int>();

    /// <summary>
    /// 名字：资源|动画名
    /// </summary>
    public SSkeletonAnimation2D(string animationName)
    {
        // For example "hero|run" gives source "hero" and name "run"; with no '|', the name stays
        // null until loadOver picks the first animation.
        String[] arr = animationName.Split('|');
        _source = arr[0];
        if (arr.Length > 1)
        {
            _name = arr[1];
        }
        _frames.Clear();

        _animationFPS = 30;

        _scale=1;
        _color=Color.white;
    }

    public override void dispose()
    {
        base.dispose();

        _animation=null;

        if(_object!=null)
        {
            GameObject.Destroy(_object);
            _object=null;
        }
    }

    public GameObject gameObject
    {
        get { return _object; }
    }

    public bool flipX
    {
        get
        {
            if(_animation)
            {
                return _animation.skeleton.FlipX;
            }

            return false;
        }
        set
        {
            if (_animation)
                _animation.skeleton.FlipX=value;
        }
    }

    public bool flipY
    {
        get
        {
            if(_animation)
            {
                return _animation.skeleton.FlipY;
            }

            return false;
        }
        set
        {
            if (_animation)
                _animation.skeleton.FlipY=value;
        }
    }

    public void playAnimation(string name,bool isStopAtLast=false)
    {
        _name=name;

        // Before showing, only the name is stored; loadOver applies it through resetAnimation.
        if(!_isShow)
            return;

        resetAnimation();

        play(isStopAtLast);
    }

    public void playAnimation(string name,float fps=30, bool isStopAtLast=false)
    {
        _name=name;

        if(!_isShow)
            return;

        resetAnimation();

        play(fps, isStopAtLast);
    }

    /// <summary>
    /// 设置皮肤
    /// </summary>
    public void setSkin(string skinName)
    {
        _skin=skinName;

        if(_animation)
        {
            // A null or empty skin falls back to GGlobal.defaultSkin.
            _animation.Skeleton.SetSkin(string.IsNullOrEmpty(_skin) ? GGlobal.defaultSkin : _skin);
        }
    }

    /// <summary>
    /// 设置颜色
    /// </summary>
    public void setColor(Color color)
    {
        _color=color;

        if(_animation)
        {
            _animation.skeleton.SetColor(_color);
        }
    }

    public void setScale(float scale)
    {
        _scale=scale;

        if(_object)
        {
            _object.transform.localScale=new Vector3(_scale,_scale,1f);
        }
    }
    
    /// <summary>
    /// Left empty, so showing completes only when loadOver calls showOver.
    /// </summary>
    protected override void doShow()
    {
    }

    public void pause()
    {
        stop();
    }

    public void resume()
    {
        // Resumes with the stopAtLast flag from the last play call.
        play(_isStopAtLast);
    }

    private void loadOver()
    {
        _object = LoadControl.getAsset<GameObject>(_source);
        _object.SetActive(true);

        _animation = _object.GetComponent<SkeletonAnimation>();
        // A timeScale of 0 keeps Spine from advancing the animation itself, so the pose comes only
        // from refreshShow.
        _animation.timeScale = 0f;

        ExposedList<Spine.Animation> animations = _animation.SkeletonDataAsset.GetSkeletonData(true).Animations;
        //根据Animations初始化播放长度
        for (int i = 0; i < animations.Count; i++)
        {
            String animationName = animations.Items[i].Name;
            float animationDuration = animations.Items[i].Duration;
            if (_name == null)
            {
                _name = animationName; 
            }
            // Lengths are stored as frames at 30 fps, e.g. a 1.5 s animation gives 45.
            _frames.Add(animationName, (int) Math.Round(animationDuration * 30));
        }
        
        setSkin(_skin);
        setColor(_color);
        setScale(_scale);

        resetAnimation();

        showOver();

        if(_overCallBack!=null)
        {
            _overCallBack();
        }
    }

    protected override void refreshShow()
    {
        if (!_isShow)
            return;

        if(_animation==null)
        {
            return;
        }

        // Milliseconds played, including the leftover _frameTime when it does not exceed one
        // delay, are scaled by _fps/_animationFPS and converted to seconds. For example, _fps 60,
        // a delay of 16.67, frame 15 and _frameTime 10 give (250+10)*60/30/1000 = 0.52 s.
        _time = ((_frameTime > _frameDelay ? _frame * _frameDelay : _frame * _frameDelay + _frameTime) * _fps / _animationFPS) / 1000;        
        if (_timeTotal > 0 && _time >= _timeTotal)
        {
            // Clamped just under the animation length so the looped pose at the end does not wrap
            // back to the start.
            _time = _timeTotal - 0.001f;
        }
        // Resetting to the setup pose first stops bones that the animation does not key from
        // keeping values from an earlier pose.
        _animation.skeleton.SetToSetupPose();
        //用这个就不用再额外播放一次动画了
        _animation.skeleton.PoseWithAnimation(_name, _time, true);
    }

    private void resetAnimation()
    {
        _frameTotal=_frames[_name];
        // Length in seconds, e.g. 45 frames / 30 = 1.5 s; playback restarts at frame 0.
        _timeTotal = _frameTotal / (float)_animationFPS;

        _time = 0;
        _frame = 0;
    }


}
