/*
 * The size of the CallWayType range; GConfig.makeConstSize sets it from GCallWayType.
 */
public class CallWayType
{
	public static int size;
}
