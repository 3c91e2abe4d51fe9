/*
 * Config row of a playable character: its icon and fight unit.
 */
public class CharacterConfig:IntTableConfig<CharacterConfig>
{
	public int id;
	public string icon;
	public int fightUnitID;
}
