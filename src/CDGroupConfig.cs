/*
 * Config row of a cooldown group id.
 */
public class CDGroupConfig:IntTableConfig<CDGroupConfig>
{
	public int id;
}
