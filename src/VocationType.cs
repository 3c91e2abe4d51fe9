/*
 * The size of the VocationType range; GConfig.makeConstSize sets it from GVocationType.
 */
public class VocationType
{
	public static int size;
}
