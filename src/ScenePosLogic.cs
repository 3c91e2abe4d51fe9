/*
 * Positions in a scene: where a unit may walk.
 */
using ShineEngine;

/// <summary>
/// 场景位置逻辑
/// </summary>
public class ScenePosLogic:SceneLogicBase
{
	/** 在from的radius范围内随机一个可走的点(写入pos) */
	public virtual void getRandomWalkablePos(PosData pos,PosData from,float radius)
	{
		pos.copyPos(from);
	}
}
