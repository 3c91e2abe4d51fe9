/*
 * A scene object that is not a unit (a bullet): its scene and its logics, set up in the order
 * they were added and removed from the scene at the end of a frame.
 */
using ShineEngine;

/// <summary>
/// 场景对象
/// </summary>
public class SceneObject
{
	/** 场景 */
	protected Scene _scene;
	
	private SList<SceneObjectLogicBase> _logics=new SList<SceneObjectLogicBase>();
	
	/** 所在场景 */
	public Scene getScene()
	{
		return _scene;
	}
	
	/** 添加逻辑 */
	protected void addLogic(SceneObjectLogicBase logic)
	{
		logic.setObject(this);
		_logics.add(logic);
	}
	
	protected void initLogics()
	{
		foreach(SceneObjectLogicBase logic in _logics)
			logic.init();
	}
	
	public void onFrame(int delay)
	{
		foreach(SceneObjectLogicBase logic in _logics)
			logic.onFrame(delay);
	}
	
	public void dispose()
	{
		for(int i=_logics.Count-1;i>=0;--i)
			_logics[i].dispose();
	}
}
