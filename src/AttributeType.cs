/*
 * The size of the AttributeType range; GConfig.makeConstSize sets it from GAttributeType.
 */
public class AttributeType
{
	public static int size;
}
