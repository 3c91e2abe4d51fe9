/*
 * The size of the MotionType range; GConfig.makeConstSize sets it from GMotionType.
 */
public class MotionType
{
	public static int size;
}
