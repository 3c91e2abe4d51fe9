/*
 * Shows a unit: an object of its own in the scene at the unit's position, the unit's model loaded
 * onto it (onModelLoadOver) and its fight unit's effect (effectLoadOver). playMotion remembers the
 * motion so that a model loaded later plays it; a looping motion already playing is not restarted.
 * How a model plays motions, faces and shows damage is the subclasses'.
 */
using ShineEngine;
using UnityEngine;

/// <summary>
/// 单位显示逻辑
/// </summary>
public class UnitShowLogic:UnitLogicBase
{
	/** 显示的变换(模型加载后为模型的) */
	protected Transform _transform;
	
	/** 当前动作 */
	protected int _actionID=-1;
	
	private bool _actionLoop;
	
	private GameObject _gameObject;
	
	private UnitEffect _effect;
	
	public Transform transform
	{
		get {return _transform;}
	}
	
	public override void init()
	{
		base.init();
		
		_gameObject=new GameObject("unit_"+_unit.getInstanceID());
		_transform=_gameObject.transform;
		_actionID=-1;
		onSetPos();
		
		int modelID=_unit.avatar.getModelID();
		ModelConfig model=ModelConfig.get(modelID);
		
		if(model!=null)
			LoadControl.loadOne(model.sourceT,()=>onModelLoadOver(modelID));
		
		if(_unit.fight!=null && _unit.fight.getFightUnitConfig().effectID>0)
		{
			_effect=new UnitEffect(_unit.fight.getFightUnitConfig().effectID);
			effectLoadOver(_effect);
		}
	}
	
	public override void dispose()
	{
		disposeMainShow();
		
		if(_effect!=null)
		{
			_effect.dispose();
			_effect=null;
		}
		
		Object.Destroy(_transform.gameObject);
		Object.Destroy(_gameObject);
		_transform=null;
		_gameObject=null;
		
		base.dispose();
	}
	
	/** 位置设置后 */
	public void onSetPos()
	{
		if(_transform!=null)
			_transform.position=_unit.pos.getPos().getVector();
	}
	
	/** 设置朝向 */
	public void setDir(DirData dir)
	{
		doSetDir(dir);
	}
	
	/** 刷新显示(模型加载后) */
	public void updateShow()
	{
		onSetPos();
		doSetDir(_unit.pos.getDir());
		_unit.avatar.refreshShowParts();
		
		if(_actionID!=-1)
			toPlayMotion(_actionID,1f,0f,_actionLoop);
	}
	
	/** 播放动作(MotionConfig的ID) */
	public void playMotion(int id,bool loop)
	{
		if(id==_actionID && loop && _actionLoop)
			return;
		
		_actionID=id;
		_actionLoop=loop;
		toPlayMotion(id,1f,0f,loop);
	}
	
	/** 模型加载完毕 */
	protected virtual void onModelLoadOver(int modelID)
	{
	}
	
	/** 释放模型显示 */
	protected virtual void disposeMainShow()
	{
	}
	
	/** 特效加载完毕 */
	public virtual void effectLoadOver(UnitEffect effect)
	{
	}
	
	/** 播放动作 */
	protected virtual void toPlayMotion(int id,float speed,float startTime,bool isLoop)
	{
	}
	
	/** 显示朝向 */
	protected virtual void doSetDir(DirData dir)
	{
	}
	
	public virtual void pauseAction()
	{
	}
	
	public virtual void resumeAction()
	{
	}
	
	public virtual void setSpeed(float speed)
	{
	}
	
	/** 受到伤害的显示 */
	public virtual void onDamage(Unit from,AttackConfig config,DamageOneData data)
	{
	}
}
