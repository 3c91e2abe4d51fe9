/*
 * Config row of a special move type and whether it applies while a unit cannot move.
 */
public class UnitSpecialMoveTypeConfig:TableConfig<UnitSpecialMoveTypeConfig[]>
{
	public int id;
	public bool underCantMove;

	public static UnitSpecialMoveTypeConfig get(int id)
	{
		return _dic[id];
	}
}
