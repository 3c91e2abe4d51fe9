/*
 * A bullet a unit shot: its data, its shooter, the logic that flies it and hits with it, and the
 * logic that shows it; a subclass may make its own of either.
 */
using ShineEngine;

/// <summary>
/// 子弹
/// </summary>
public class Bullet:SceneObject
{
	/** 位置逻辑 */
	public BulletPosLogic pos;
	
	/** 显示逻辑 */
	public BulletShowLogic show;
	
	private BulletData _data;
	
	/** 发射者 */
	private Unit _unit;
	
	public void init(Scene scene,Unit unit,BulletData data)
	{
		_scene=scene;
		_unit=unit;
		_data=data;
		
		addLogic(pos=createPosLogic());
		addLogic(show=createShowLogic());
		initLogics();
	}
	
	public BulletData getData()
	{
		return _data;
	}
	
	public Unit getUnit()
	{
		return _unit;
	}
	
	protected virtual BulletPosLogic createPosLogic()
	{
		return new BulletPosLogic();
	}
	
	protected virtual BulletShowLogic createShowLogic()
	{
		return new BulletShowLogic();
	}
	
	/** 稍后移除 */
	public void removeLater()
	{
		_scene.removeBulletLater(this);
	}
}
