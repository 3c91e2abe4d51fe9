/*
 * The size of the BuffActionType range; GConfig.makeConstSize sets it from GBuffActionType.
 */
public class BuffActionType
{
	public static int size;
}
