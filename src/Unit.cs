/*
 * A unit in a scene (character, puppet...): its data and the logics that make it act, each made by
 * a create method a subclass may override (a logic left null is not made). It is built once
 * (construct), set up with its data when it enters the scene (init) and ticked each frame, and in
 * each physics step, until it leaves.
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
	
	/** 身份逻辑 */
	public UnitIdentityLogic identity;
	/** 位置逻辑 */
	public UnitPosLogic pos;
	/** 战斗逻辑 */
	public UnitFightLogic fight;
	/** 形象逻辑 */
	public UnitAvatarLogic avatar;
	/** 显示逻辑 */
	public UnitShowLogic show;
	/** 头顶逻辑 */
	public UnitHeadLogic head;
	
	/** 场景 */
	protected Scene _scene;
	/** 数据 */
	protected UnitData _data;
	
	private SList<UnitLogicBase> _logics=new SList<UnitLogicBase>();
	
	/** 稍后移除 */
	private bool _removeLater;
	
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
	
	/** 是否本客户端控制 */
	public bool isSelfControl()
	{
		return _data.identity.controlPlayerID==GameC.player.role.playerID;
	}
	
	/** 傀儡身份逻辑(不是傀儡为空) */
	public PuppetIdentityLogic getPuppetIdentityLogic()
	{
		return identity as PuppetIdentityLogic;
	}
	
	/** 构造(以单位数据决定建哪些逻辑) */
	public void construct(UnitData data)
	{
		_data=data;
		type=data.identity.type;
		
		registLogics();
		
		foreach(UnitLogicBase logic in _logics)
			logic.construct();
	}
	
	protected virtual void registLogics()
	{
		addLogic(identity=createIdentityLogic());
		addLogic(pos=createPosLogic());
		addLogic(fight=createFightLogic());
		addLogic(avatar=createAvatarLogic());
		addLogic(show=createShowLogic());
		addLogic(head=createHeadLogic());
	}
	
	protected virtual UnitIdentityLogic createIdentityLogic()
	{
		return new UnitIdentityLogic();
	}
	
	protected virtual UnitPosLogic createPosLogic()
	{
		return new UnitPosLogic();
	}
	
	protected virtual UnitFightLogic createFightLogic()
	{
		return new UnitFightLogic();
	}
	
	protected virtual UnitAvatarLogic createAvatarLogic()
	{
		return new UnitAvatarLogic();
	}
	
	protected virtual UnitShowLogic createShowLogic()
	{
		return new UnitShowLogic();
	}
	
	protected virtual UnitHeadLogic createHeadLogic()
	{
		return null;
	}
	
	/** 添加逻辑 */
	public void addLogic(UnitLogicBase logic)
	{
		if(logic==null)
			return;
		
		logic.setUnit(this);
		_logics.add(logic);
	}
	
	/** 进入场景 */
	public void init()
	{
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
	
	/** 物理帧 */
	public void onFixedUpdate()
	{
		pos.onFixedUpdate();
	}
	
	/** 稍后(本帧后)移除 */
	public void removeLater()
	{
		if(_removeLater)
			return;
		
		_removeLater=true;
		_scene.removeUnitLater(this);
	}
	
	public void dispose()
	{
		for(int i=_logics.Count-1;i>=0;--i)
			_logics[i].dispose();
	}
}
