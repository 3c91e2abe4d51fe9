/*
 * What the fight screens read of a melee play logic: the kill counts in rank order and the local
 * player's own.
 */

/// <summary>
/// 近战玩法
/// </summary>
public interface IGSceneMeleePlayLogic
{
	/** 计数(排名序) */
	MeleeCountData[] getCountArr();
	
	/** 自己的计数 */
	MeleeCountData getSelfCountData();
}
