/*
 * The statuses the fight code names (as the config data numbers them), and the size of the
 * StatusType range; GConfig.makeConstSize sets it from GStatusType.
 */
public class StatusType
{
	public static int size;

	/** 不能移动 */
	public const int CantMove=1;

	/** 不能攻击(和释放技能) */
	public const int CantAttack=2;

	/** 无敌 */
	public const int Invincible=3;

	/** 不能被攻击 */
	public const int CantBeAttacked=4;
}
