/*
 * The size of the InfoStringType range; GConfig.makeConstSize sets it from GInfoStringType.
 */
public class InfoStringType
{
	public static int size;
}
