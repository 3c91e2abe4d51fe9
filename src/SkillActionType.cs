/*
 * The skill actions a step's frames run ([ms, action, args...]), and the size of the
 * SkillActionType range; GConfig.makeConstSize sets it from GSkillActionType.
 */
public class SkillActionType
{
	public static int size;

	/** 攻击(args:攻击ID) */
	public const int Attack=1;

	/** 子弹(args:子弹ID) */
	public const int Bullet=2;
}
