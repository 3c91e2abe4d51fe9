/*
 * Plays a unit model's Spine animations: it takes the SkeletonAnimation of the model object and
 * sets its animation, facing, speed, skin, colour and scale.
 */
using ShineEngine;
using Spine.Unity;
using UnityEngine;

/// <summary>
/// 骨骼动画
/// </summary>
public class SSkeletonAnimation
{
	private SkeletonAnimation _skeleton;
	
	private GameObject _obj;
	
	/** 暂停前的速度 */
	private float _speed=1f;
	
	private bool _paused;
	
	public SSkeletonAnimation()
	{
	}
	
	/** 以模型对象初始化 */
	public void initObject(GameObject obj)
	{
		_obj=obj;
		_skeleton=obj.GetComponent<SkeletonAnimation>();
	}
	
	public bool inited()
	{
		return _skeleton!=null;
	}
	
	/** 播放动作 */
	public void playAction(string name,float speed,float startTime,bool loop)
	{
		setSpeed(speed);
		_skeleton.AnimationState.SetAnimation(0,name,loop);
	}
	
	public void setFlipX(bool value)
	{
		_skeleton.skeleton.FlipX=value;
	}
	
	public void pause()
	{
		_paused=true;
		
		if(_skeleton!=null)
			_skeleton.timeScale=0f;
	}
	
	public void resume()
	{
		_paused=false;
		
		if(_skeleton!=null)
			_skeleton.timeScale=_speed;
	}
	
	public void setSpeed(float speed)
	{
		_speed=speed;
		
		if(_skeleton!=null && !_paused)
			_skeleton.timeScale=speed;
	}
	
	public void setSkin(string skinName)
	{
		if(_skeleton!=null)
			_skeleton.skeleton.SetSkin(skinName);
	}
	
	public void setColor(Color color)
	{
		if(_skeleton!=null)
			_skeleton.skeleton.SetColor(color);
	}
	
	public void setScale(float scale)
	{
		if(_obj!=null)
			_obj.transform.localScale=new Vector3(scale,scale,1f);
	}
	
	public void dispose()
	{
		_skeleton=null;
		_obj=null;
	}
}
