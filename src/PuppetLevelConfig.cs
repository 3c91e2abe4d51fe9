/*
 * Config row of a puppet at one level: the actions when its time is up.
 */
using ShineEngine;

public class PuppetLevelConfig:TableConfig<LongObjectMap<PuppetLevelConfig>>
{
	public int id;
	public int level;
	public int[][] timeUpActions;
}
