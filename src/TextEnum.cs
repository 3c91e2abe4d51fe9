/*
 * The size of the TextEnum range; GConfig.makeConstSize sets it from GTextEnum.
 */
public class TextEnum
{
	public static int size;
}
