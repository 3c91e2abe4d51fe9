/*
 * Config row of a role level and the experience it needs.
 */
public class RoleLevelConfig:IntTableConfig<RoleLevelConfig>
{
	public int level;
	public long expMax;
}
