/*
 * Config row of a cooldown: its groups, time and keeping rule.
 */
public class CDConfig:IntTableConfig<CDConfig>
{
	public int id;
	public int[] groups;
	public int cd;
	public int keepType;
}
