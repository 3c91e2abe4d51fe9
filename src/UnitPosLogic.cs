/*
 * Where a unit is and which way it faces. getPos and getDir give the live objects; setPos and setDir
 * copy the given values in.
 */
using ShineEngine;

/// <summary>
/// 单位位置逻辑
/// </summary>
public class UnitPosLogic:UnitLogicBase
{
	/** 位置 */
	protected PosData _pos;
	/** 朝向 */
	protected DirData _dir;
	
	public override void init()
	{
		base.init();
		
		_pos=ed.pos.pos;
		_dir=ed.pos.dir;
	}
	
	/** 当前位置(即数据) */
	public PosData getPos()
	{
		return _pos;
	}
	
	/** 当前朝向(即数据) */
	public DirData getDir()
	{
		return _dir;
	}
	
	/** 设置位置 */
	public void setPos(PosData pos)
	{
		if(pos!=_pos)
			_pos.copyPos(pos);
	}
	
	/** 设置朝向 */
	public void setDir(DirData dir)
	{
		if(dir!=_dir)
			_dir.copyDir(dir);
	}
	
	/** 移动到(瞬移) */
	public void moveTo(PosData pos)
	{
		setPos(pos);
	}
}
