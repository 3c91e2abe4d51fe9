/*
 * Who comes into a scene: before the scene is entered (beforePreEnter) the players to be in it are
 * set, the pre info lists them, and each gets its unit data.
 */
using ShineEngine;

/// <summary>
/// 场景进出逻辑
/// </summary>
public class SceneInOutLogic:SceneLogicBase
{
	/** 预进入前 */
	public virtual void beforePreEnter()
	{
	}
	
	/** 进入前信息 */
	public virtual ScenePreInfoData makePreInfo()
	{
		return new ScenePreInfoData();
	}
	
	/** 一个报名玩家的单位数据 */
	public virtual UnitData makeSignedUnitData(UnitInfoData info)
	{
		return null;
	}
}
