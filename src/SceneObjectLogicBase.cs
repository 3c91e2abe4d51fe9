/*
 * Base of the logics of a scene object that is not a unit (a bullet): set up with its object,
 * ticked each frame, disposed with it.
 */
using ShineEngine;

/// <summary>
/// 场景对象逻辑基类
/// </summary>
public class SceneObjectLogicBase
{
	/** 对象 */
	protected SceneObject _object;
	
	public virtual void setObject(SceneObject obj)
	{
		_object=obj;
	}
	
	public virtual void init()
	{
	}
	
	public virtual void dispose()
	{
	}
	
	public virtual void onFrame(int delay)
	{
	}
}
