/*
 * Flies a bullet: it leaves from the middle of its shooter's body, goes straight the way the shooter
 * faces at its level's speed (castArgs[0], units a second) and hits each enemy it passes once with
 * its attack, the shooter's attack at the bullet's level. It is gone after maxInfluenceNum hits or
 * at its maxEnableDistance.
 */
using ShineEngine;

/// <summary>
/// 子弹位置逻辑
/// </summary>
public class BulletPosLogic:BulletLogicBase
{
	/** 子弹高度的一半 */
	private const float HalfHeight=0.1f;
	
	/** 位置 */
	protected PosData _pos=new PosData();
	
	/** 方向(1右,-1左) */
	protected float _dirX;
	
	/** 已飞距离 */
	private float _distance;
	
	/** 已命中的 */
	private SList<Unit> _hits=new SList<Unit>();
	
	private bool _over;
	
	public override void init()
	{
		base.init();
		
		_pos.copyPos(_unit.pos.getPos());
		
		SRect box=_unit.fight.getSelfBox();
		
		if(box!=null)
			_pos.y=box.y+box.height/2f;
		
		_dirX=GGameUtils.isLeft(_unit.pos.getDir()) ? -1f : 1f;
		_distance=0f;
		_hits.clear();
		_over=false;
	}
	
	/** 当前位置 */
	public PosData getPos()
	{
		return _pos;
	}
	
	public override void onFrame(int delay)
	{
		base.onFrame(delay);
		
		if(_over)
			return;
		
		float d=_levelConfig.castArgs[0]*delay/1000f;
		
		SRect box=new SRect();
		box.x=_dirX>0 ? _pos.x : _pos.x-d;
		box.y=_pos.y-HalfHeight;
		box.width=d;
		box.height=HalfHeight*2f;
		
		_pos.x+=_dirX*d;
		_distance+=d;
		
		hit(box);
		
		if(!_over && _distance>=_config.maxEnableDistance)
			over();
	}
	
	/** 命中扫过的敌人 */
	private void hit(SRect box)
	{
		foreach(Unit v in _unit.fight.getAttackTargets(box,0))
		{
			if(_hits.Contains(v))
				continue;
			
			_hits.add(v);
			
			SList<Unit> targets=new SList<Unit>();
			targets.add(v);
			_unit.fight.executeAttack(_config.attackID,_data.level,_data.target,targets,_hits.Count==1);
			
			if(_hits.Count>=_levelConfig.maxInfluenceNum)
			{
				over();
				return;
			}
		}
	}
	
	private void over()
	{
		_over=true;
		_bullet.removeLater();
	}
}
