/*
 * Config row of a skill step at one level: the actions on its frames.
 */
using ShineEngine;

public class SkillStepLevelConfig:TableConfig<LongObjectMap<SkillStepLevelConfig>>
{
	public int id;
	public int step;
	public int level;
	public int[][] frameActions;

	public static SkillStepLevelConfig get(int id,int step,int level)
	{
		return _dic.get((long)id<<24|(long)step<<16|level);
	}
}
