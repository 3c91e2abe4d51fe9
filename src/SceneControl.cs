/*
 * Enters and leaves scenes: it makes the scene for a scene id, enters it, ticks it each frame and
 * disposes it on leaving. The player hears of entering, of leaving and of the matching: searching
 * started, cancelled, or over with a match found. What a found match
 * or a match timeout leads to is the game's.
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
	
	/** 开始匹配 */
	public void onStartMatch(int funcID)
	{
		GameC.player.dispatchSimpleEvent(GameEventType.MatchStart,funcID);
	}
	
	/** 取消匹配 */
	public void onCancelMatch(int funcID)
	{
		GameC.player.dispatchSimpleEvent(GameEventType.MatchCancel,funcID);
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
		_scene.initSceneID(sceneID);
		_frameIndex=TimeDriver.instance.setFrame(onFrame);
		_scene.enter();
		
		GameC.player.dispatchSimpleEvent(GameEventType.EnterScene,sceneID);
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
		
		GameC.player.dispatchSimpleEvent(GameEventType.LeaveSceneOver);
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
