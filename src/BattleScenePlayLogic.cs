/*
 * A battle: from its start it goes through enter, pre, running, over and result, each state lasting
 * the time its battle config gives (the result state stays once its time is up), the time past a
 * state's end going on into the next. Each change of state is told to the player; the battle's over
 * and result steps are onOver and onResult.
 */
using ShineEngine;

/// <summary>
/// 战斗场景玩法逻辑
/// </summary>
public class BattleScenePlayLogic:ScenePlayLogic
{
	/** 战斗配置 */
	protected BattleConfig _battleConfig;
	
	private int _state=BattleSceneState.None;
	
	/** 状态剩余时间(ms) */
	private int _timeTick;
	
	public override void init()
	{
		base.init();
		
		_battleConfig=BattleConfig.get(_scene.getConfig().battleID);
	}
	
	public BattleConfig getBattleConfig()
	{
		return _battleConfig;
	}
	
	/** 当前状态 */
	public int getState()
	{
		return _state;
	}
	
	/** 当前状态剩余时间(ms) */
	public int getTimeTick()
	{
		return _timeTick;
	}
	
	public override SceneEnterData createSceneEnterData()
	{
		return new BattleSceneEnterData();
	}
	
	public override void makeSceneEnterData(SceneEnterData data)
	{
		base.makeSceneEnterData(data);
		
		BattleSceneEnterData bData=(BattleSceneEnterData)data;
		bData.state=BattleSceneState.Enter;
		bData.timeTick=getStateTime(BattleSceneState.Enter);
	}
	
	public override void initEnterData(SceneEnterData data)
	{
		base.initEnterData(data);
		
		BattleSceneEnterData bData=(BattleSceneEnterData)data;
		_state=bData.state;
		_timeTick=bData.timeTick;
	}
	
	/** 状态的时长 */
	private int getStateTime(int state)
	{
		switch(state)
		{
			case BattleSceneState.Enter:
				return _battleConfig.enterStateTime;
			case BattleSceneState.Pre:
				return _battleConfig.preStateTime;
			case BattleSceneState.Running:
				return _battleConfig.runningStateTime;
			case BattleSceneState.Over:
				return _battleConfig.overStateTime;
			case BattleSceneState.Result:
				return _battleConfig.resultStateTime;
		}
		
		return 0;
	}
	
	public override void onFrame(int delay)
	{
		base.onFrame(delay);
		
		if(_state==BattleSceneState.None || (_state==BattleSceneState.Result && _timeTick<=0))
			return;
		
		_timeTick-=delay;
		
		// the time past a state's end goes on into the next one
		while(_timeTick<=0 && _state<BattleSceneState.Result)
		{
			int over=-_timeTick;
			switchState(_state+1);
			_timeTick-=over;
		}
		
		if(_timeTick<0)
			_timeTick=0;
	}
	
	/** 切换状态 */
	protected void switchState(int state)
	{
		_state=state;
		_timeTick=getStateTime(state);
		
		GameC.player.dispatchSimpleEvent(GameEventType.BattleStateChange);
		
		switch(state)
		{
			case BattleSceneState.Over:
				onOver();
				break;
			case BattleSceneState.Result:
				onResult();
				break;
		}
	}
	
	/** 战斗结束 */
	protected virtual void onOver()
	{
	}
	
	/** 结算 */
	protected virtual void onResult()
	{
	}
}
