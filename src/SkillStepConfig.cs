/*
 * Config row of a step of a skill: its attacks, bullets, time, motion and whether it stays in the
 * air.
 */
using ShineEngine;

public class SkillStepConfig:TableConfig<LongObjectMap<SkillStepConfig>>
{
	public int id;
	public int step;
	public DIntData[] attacks;
	public DIntData[] bullets;
	public int time;
	public int motionID;
	public bool isStayAir;

	public static SkillStepConfig get(int id,int step)
	{
		return _dic.get((long)id<<8|step);
	}
}
