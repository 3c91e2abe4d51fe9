/*
 * Enters and leaves scenes: it makes the scene for a scene id, ticks it each frame and disposes it
 * on leaving. The match hooks are the game's to fill.
 */
using ShineEngine;

/// <summary>
/// 场景控制
/// </summary>
public class SceneControl
{
	/** 当前场景 */
	protected Scene _scene;
	
	private int _frameIndex=-1;
	
	public SceneControl()
	{
	}
	
	/** 匹配成功 */
	public virtual void onMatchSuccess(int funcID,int index,PlayerMatchData[] matcheDatas)
	{
	}
	
	/** 匹配超时 */
	public virtual void onMatchTimeOut(int funcID)
	{
	}
	
	/** 当前场景(不在场景中为空) */
	public Scene getScene()
	{
		return _scene;
	}
	
	/** 申请进入场景(客户端决定时直接进入) */
	public void applyEnterScene(int sceneID,int lineID,int posID)
	{
		enterScene(sceneID);
	}
	
	/** 进入场景 */
	public void enterScene(int sceneID)
	{
		if(_scene!=null)
			leaveScene();
		
		_scene=createScene();
		_frameIndex=TimeDriver.instance.setFrame(onFrame);
	}
	
	/** 申请离开当前场景 */
	public void applyLeaveNowScene()
	{
		leaveScene();
	}
	
	/** 离开当前场景 */
	public void leaveScene()
	{
		if(_scene==null)
			return;
		
		TimeDriver.instance.clearFrame(_frameIndex);
		_frameIndex=-1;
		_scene.dispose();
		_scene=null;
	}
	
	protected virtual Scene createScene()
	{
		return new Scene();
	}
	
	private void onFrame(int delay)
	{
		_scene.onFrame(delay);
	}
}
