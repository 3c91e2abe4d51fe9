/*
 * What a scene shows beyond its units: a unit's chat line.
 */
using ShineEngine;

/// <summary>
/// 场景显示逻辑
/// </summary>
public class SceneShowLogic:SceneLogicBase
{
	/** 单位聊天 */
	public virtual void onUnitChat(Unit unit,ChatData data)
	{
	}
}
