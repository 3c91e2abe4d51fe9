/*
 * A scene: its logics and its units by instance id, with the hero (the local player's character).
 * The scene control makes it, sets it up for a scene id and ticks it each frame until it is left.
 */
using ShineEngine;

/// <summary>
/// 场景
/// </summary>
public class Scene
{
	/** 场景ID */
	protected int _id=-1;
	/** 场景类型 */
	protected int _type;
	
	/** 玩法逻辑 */
	public ScenePlayLogic play;
	
	/** 主角 */
	public Unit hero;
	
	private SList<SceneLogicBase> _logics=new SList<SceneLogicBase>();
	
	/** 单位组(实例ID) */
	private IntObjectMap<Unit> _units=new IntObjectMap<Unit>();
	
	public Scene()
	{
	}
	
	/** 场景ID */
	public int getID()
	{
		return _id;
	}
	
	/** 场景类型 */
	public int getType()
	{
		return _type;
	}
	
	/** 是否简单场景(无玩法) */
	public bool isSimple()
	{
		return play==null;
	}
	
	/** 添加逻辑 */
	public void addLogic(SceneLogicBase logic)
	{
		if(logic==null)
			return;
		
		logic.setScene(this);
		_logics.add(logic);
	}
	
	/** 取单位 */
	public Unit getUnit(int instanceID)
	{
		return _units.get(instanceID);
	}
	
	/** 单位组的拷贝(遍历中可增删) */
	private SList<Unit> getUnitList()
	{
		SList<Unit> re=new SList<Unit>();
		
		foreach(Unit unit in _units)
			re.add(unit);
		
		return re;
	}
	
	public void onFrame(int delay)
	{
		foreach(SceneLogicBase logic in _logics)
			logic.onFrame(delay);
		
		foreach(Unit unit in getUnitList())
			unit.onFrame(delay);
	}
	
	public void dispose()
	{
		foreach(Unit unit in getUnitList())
			unit.dispose();
		
		_units.clear();
		hero=null;
		
		for(int i=_logics.Count-1;i>=0;--i)
			_logics[i].dispose();
	}
}
