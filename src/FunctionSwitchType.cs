/*
 * The size of the FunctionSwitchType range; GConfig.makeConstSize sets it from GFunctionSwitchType.
 */
public class FunctionSwitchType
{
	public static int size;
}
