/*
 * The attribute types the fight code names (as the config data numbers them), and the size of the
 * AttributeType range; GConfig.makeConstSize sets it from GAttributeType.
 */
public class AttributeType
{
	public static int size;

	/** 生命 */
	public const int Hp=1;

	/** 生命上限 */
	public const int HpMax=2;

	/** 魔法 */
	public const int Mp=3;

	/** 魔法上限 */
	public const int MpMax=4;

	/** 攻击 */
	public const int Attack=5;

	/** 防御 */
	public const int Defence=6;

	/** 移动速度(百分比) */
	public const int MoveSpeed=7;

	/** 暴击(万分比) */
	public const int Crit=9;

	/** 临时生命上限(护盾) */
	public const int HpTempMax=11;

	/** 子弹 */
	public const int Bullet=12;

	/** 黑帮子弹 */
	public const int HeiBangZiDan=13;
}
