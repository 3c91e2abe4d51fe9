/*
 * A unit in a scene (character, puppet...): its data and the logics that make it act, each made by
 * a create method a subclass may override. It is built once (construct), then set up with its data
 * when it enters the scene (init) and ticked each frame until it leaves.
 */
using ShineEngine;

/// <summary>
/// 单位
/// </summary>
public class Unit
{
	/** 单位类型 */
	public int type;
	/** 是否主角 */
	public bool isHero;
	
	/** 位置逻辑 */
	public UnitPosLogic pos;
	
	/** 场景 */
	protected Scene _scene;
	/** 数据 */
	protected UnitData _data;
	
	private SList<UnitLogicBase> _logics=new SList<UnitLogicBase>();
	
	public Unit()
	{
	}
	
	public void setScene(Scene scene)
	{
		_scene=scene;
	}
	
	/** 所在场景 */
	public Scene getScene()
	{
		return _scene;
	}
	
	/** 单位数据 */
	public UnitData getUnitData()
	{
		return _data;
	}
	
	/** 场景中的实例ID */
	public int getInstanceID()
	{
		return _data.instanceID;
	}
	
	/** 构造(建逻辑) */
	public void construct()
	{
		registLogics();
		
		foreach(UnitLogicBase logic in _logics)
			logic.construct();
	}
	
	protected virtual void registLogics()
	{
		addLogic(pos=createPosLogic());
	}
	
	protected virtual UnitPosLogic createPosLogic()
	{
		return new UnitPosLogic();
	}
	
	/** 添加逻辑 */
	public void addLogic(UnitLogicBase logic)
	{
		if(logic==null)
			return;
		
		logic.setUnit(this);
		_logics.add(logic);
	}
	
	/** 以数据初始化 */
	public void init(UnitData data)
	{
		_data=data;
		type=data.identity.type;
		
		foreach(UnitLogicBase logic in _logics)
			logic.init();
		
		foreach(UnitLogicBase logic in _logics)
			logic.afterInit();
	}
	
	public void onFrame(int delay)
	{
		foreach(UnitLogicBase logic in _logics)
			logic.onFrame(delay);
	}
	
	public void dispose()
	{
		for(int i=_logics.Count-1;i>=0;--i)
			_logics[i].dispose();
	}
}
