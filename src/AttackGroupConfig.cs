/*
 * Config row of an attack group id.
 */
public class AttackGroupConfig:IntTableConfig<AttackGroupConfig>
{
	public int id;
}
