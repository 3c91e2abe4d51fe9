/*
 * The play logic: the rules of what happens in a scene (a scene without one is a simple scene).
 * The side that runs the scene makes its enter data: one unit for each signed player, placed by
 * makeScenePosData. Entering from that data (initEnterData) comes before the units are added, and
 * onStart after. It hears of units dying and of their death being over.
 */
using ShineEngine;

/// <summary>
/// 场景玩法逻辑
/// </summary>
public class ScenePlayLogic:SceneLogicBase
{
	/** 创建进入数据 */
	public virtual SceneEnterData createSceneEnterData()
	{
		return new SceneEnterData();
	}
	
	/** 构造进入数据 */
	public virtual void makeSceneEnterData(SceneEnterData data)
	{
		foreach(UnitInfoData v in _scene.getPreInfo().signedPlayers)
		{
			UnitData unitData=_scene.inout.makeSignedUnitData(v);
			makeScenePosData(unitData);
			data.units.add(unitData);
		}
	}
	
	/** 设置单位进入的位置 */
	public virtual void makeScenePosData(UnitData data)
	{
	}
	
	/** 以进入数据初始化(单位添加前) */
	public virtual void initEnterData(SceneEnterData data)
	{
	}
	
	/** 开始(单位都添加后) */
	public virtual void onStart()
	{
	}
	
	/** 报名玩家的信息 */
	public UnitInfoData getSignedPlayer(long playerID)
	{
		foreach(UnitInfoData v in _scene.getPreInfo().signedPlayers)
		{
			if(v.identity.playerID==playerID)
				return v;
		}
		
		return null;
	}
	
	/** 单位死亡 */
	public virtual void onUnitDead(Unit unit,Unit attacker)
	{
	}
	
	/** 单位死亡结束 */
	public virtual void onUnitDeadOver(Unit unit)
	{
	}
}
