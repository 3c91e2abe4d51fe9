/*
 * The size of the FunctionType range; GConfig.makeConstSize sets it from GFunctionType.
 */
public class FunctionType
{
	public static int size;
}
