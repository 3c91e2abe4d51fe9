/*
 * The states a battle scene goes through, each lasting the time its battle config gives.
 */

/// <summary>
/// 战斗场景状态
/// </summary>
public class BattleSceneState
{
	/** 未开始 */
	public const int None=0;
	
	/** 进入 */
	public const int Enter=1;
	
	/** 准备(倒计时) */
	public const int Pre=2;
	
	/** 进行中 */
	public const int Running=3;
	
	/** 结束 */
	public const int Over=4;
	
	/** 结算 */
	public const int Result=5;
}
