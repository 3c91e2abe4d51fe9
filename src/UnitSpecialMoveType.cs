/*
 * The size of the UnitSpecialMoveType range; GConfig.makeConstSize sets it from GUnitSpecialMoveType.
 */
public class UnitSpecialMoveType
{
	public static int size;
}
