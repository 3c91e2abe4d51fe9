/*
 * Config row of a bullet at one level: how it is cast and how many it hits.
 */
using ShineEngine;

public class BulletLevelConfig:TableConfig<LongObjectMap<BulletLevelConfig>>
{
	public int id;
	public int level;
	public int castType;
	public float[] castArgs;
	public int eachHitNum;
	public int maxInfluenceNum;
	
	public static BulletLevelConfig get(int id,int level)
	{
		return _dic.get((long)id<<16|level);
	}
}
