/*
 * The size of the UILogicType range; GConfig.makeConstSize sets it from GUILogicType.
 */
public class UILogicType
{
	public static int size;
}
