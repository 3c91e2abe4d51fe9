/*
 * The size of the StatusType range; GConfig.makeConstSize sets it from GStatusType.
 */
public class StatusType
{
	public static int size;
}
