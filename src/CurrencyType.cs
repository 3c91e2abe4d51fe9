/*
 * The size of the CurrencyType range; GConfig.makeConstSize sets it from GCurrencyType.
 */
public class CurrencyType
{
	public static int size;
}
