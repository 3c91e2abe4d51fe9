/*
 * The size of the BulletCastType range; GConfig.makeConstSize sets it from GBulletCastType.
 */
public class BulletCastType
{
	public static int size;
}
