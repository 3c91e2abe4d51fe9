/*
 * The motions the unit code plays (as the config data numbers them), and the size of the MotionType
 * range; GConfig.makeConstSize sets it from GMotionType.
 */
public class MotionType
{
	public static int size;

	/** 待机 */
	public const int Idle=1;

	/** 走 */
	public const int Walk=2;

	/** 跳 */
	public const int Jump=4;

	/** 落 */
	public const int Fall=5;

	/** 死亡 */
	public const int Dead=7;
}
