/*
 * Config row of a buff at one level: its actions, duration and count.
 */
using ShineEngine;

public class BuffLevelConfig:TableConfig<LongObjectMap<BuffLevelConfig>>
{
	public int id;
	public int level;
	public int[][] actions;
	public int lastTime;
	public int lastNum;
	public int[][] overActions;
	public int[][] plusMaxActions;

	public static BuffLevelConfig get(int id,int level)
	{
		return _dic.get((long)id<<16|level);
	}
}
