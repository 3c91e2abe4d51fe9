/*
 * The name pools of one random name group: a random name is a first name and a second name, each
 * drawn from its pool.
 */
using ShineEngine;

public class RandomNameGroupData
{
	public SList<string> firstNames=new SList<string>();

	public SList<string> secondNames=new SList<string>();

	/** 随机一个名字 */
	public string randomName()
	{
		string first=firstNames.get(MathUtils.randomInt(firstNames.size()));
		return first+secondNames.get(MathUtils.randomInt(secondNames.size()));
	}
}
