/*
 * The identity of a puppet: its config, its AI set up once it is in the scene (initAI), and its
 * time: a puppet with a time is removed when the time runs out.
 */
using ShineEngine;

/// <summary>
/// 傀儡身份逻辑
/// </summary>
public class PuppetIdentityLogic:UnitIdentityLogic
{
	/** 身份数据 */
	protected PuppetIdentityData _iData;
	
	/** 傀儡配置 */
	protected PuppetConfig _config;
	
	public PuppetConfig config
	{
		get {return _config;}
	}
	
	public override void init()
	{
		base.init();
		
		_iData=(PuppetIdentityData)ed.identity;
		_config=PuppetConfig.get(_iData.id);
	}
	
	public override void afterInit()
	{
		base.afterInit();
		
		initAI();
	}
	
	public override void onFrame(int delay)
	{
		base.onFrame(delay);
		
		if(_iData.lastTime>0 && (_iData.lastTime-=delay)<=0)
		{
			_iData.lastTime=0;
			_unit.removeLater();
		}
	}
	
	/** 初始化AI */
	protected virtual void initAI()
	{
	}
}
