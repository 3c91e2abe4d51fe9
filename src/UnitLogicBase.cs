/*
 * Base of a unit's logics: each knows its unit, the unit's scene and data (ed). construct runs
 * once all the unit's logics exist, init when the unit enters its scene, afterInit once every
 * logic is set up, onFrame each frame, dispose when the unit leaves.
 */
using ShineEngine;

/// <summary>
/// 单位逻辑基类
/// </summary>
public class UnitLogicBase
{
	/** 单位 */
	protected Unit _unit;
	/** 场景 */
	protected Scene _scene;
	/** 单位数据 */
	protected UnitData ed;
	
	public void setUnit(Unit unit)
	{
		_unit=unit;
	}
	
	public virtual void construct()
	{
	}
	
	public virtual void init()
	{
		_scene=_unit.getScene();
		ed=_unit.getUnitData();
	}
	
	public virtual void afterInit()
	{
	}
	
	public virtual void dispose()
	{
		_scene=null;
		ed=null;
	}
	
	public virtual void onFrame(int delay)
	{
	}
}
