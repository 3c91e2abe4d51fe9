/*
 * Config row of a monster: its fight unit and name.
 */
public class MonsterConfig:IntTableConfig<MonsterConfig>
{
	public int id;
	public int fightUnitID;
	public string name;
}
