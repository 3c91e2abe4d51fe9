/*
 * Base of a scene's logics: each knows its scene, is built (construct) once the scene has all its
 * logics, set up when the scene starts (init), ticked each frame and disposed with the scene.
 */
using ShineEngine;

/// <summary>
/// 场景逻辑基类
/// </summary>
public class SceneLogicBase
{
	/** 场景 */
	protected Scene _scene;
	
	public void setScene(Scene scene)
	{
		_scene=scene;
	}
	
	public virtual void construct()
	{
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
