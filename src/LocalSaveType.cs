/*
 * The size of the LocalSaveType range; GConfig.makeConstSize sets it from GLocalSaveType.
 */
public class LocalSaveType
{
	public static int size;
}
