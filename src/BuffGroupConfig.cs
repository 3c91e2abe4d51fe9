/*
 * Config row of a buff group id.
 */
public class BuffGroupConfig:IntTableConfig<BuffGroupConfig>
{
	public int id;
}
