/*
 * Config row of a unit move type id.
 */
public class UnitMoveTypeConfig:TableConfig<UnitMoveTypeConfig[]>
{
	public int id;
}
