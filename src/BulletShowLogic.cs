/*
 * Shows a bullet: its config's effect, kept at the bullet's position.
 */
using ShineEngine;

/// <summary>
/// 子弹显示逻辑
/// </summary>
public class BulletShowLogic:BulletLogicBase
{
	/** 特效 */
	protected UnitEffect _effect;
	
	public override void init()
	{
		base.init();
		
		if(_config.effectID>0)
		{
			_effect=new UnitEffect(_config.effectID);
			_effect.transform.position=_bullet.pos.getPos().getVector();
		}
		
		effectLoadOver();
	}
	
	/** 特效加载完毕 */
	public virtual void effectLoadOver()
	{
	}
	
	public override void onFrame(int delay)
	{
		base.onFrame(delay);
		
		if(_effect!=null)
			_effect.transform.position=_bullet.pos.getPos().getVector();
	}
	
	public override void dispose()
	{
		if(_effect!=null)
		{
			_effect.dispose();
			_effect=null;
		}
		
		base.dispose();
	}
}
