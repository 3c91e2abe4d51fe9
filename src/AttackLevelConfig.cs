/*
 * Config row of an attack at one level: scope, target count, bullet, damages, buffs, actions and
 * forces.
 */
using ShineEngine;

public class AttackLevelConfig:TableConfig<LongObjectMap<AttackLevelConfig>>
{
	public int id;
	public int level;
	public int scope;
	public float[] scopeArgs;
	public int maxTargetNum;
	public DIntData bullet;
	public int[][] damages;
	public int addBuffProbID;
	public DIntData[] addBuffs;
	public int[][] momentActions;
	public int spasticityValue;
	public int attackBlowForce;
	public int attackPushForce;
	public int attackLiePushForce;
	/** hit box made from scopeArgs after read */
	public SRect hitRect;
	
	protected override void generateAfterReadConfig()
	{
		base.generateAfterReadConfig();
		hitRect=SRect.createByConfig(scopeArgs);
	}

	public static AttackLevelConfig get(int id,int level)
	{
		return _dic.get((long)id<<16|level);
	}
}
