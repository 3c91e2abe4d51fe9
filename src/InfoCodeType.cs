/*
 * The size of the InfoCodeType range; GConfig.makeConstSize sets it from GInfoCodeType.
 */
public class InfoCodeType
{
	public static int size;
}
