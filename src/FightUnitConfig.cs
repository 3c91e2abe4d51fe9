/*
 * Config row of a fight unit: model, effect, vocation, death and revive rules, AI defaults and
 * reach.
 */
public class FightUnitConfig:IntTableConfig<FightUnitConfig>
{
	public int id;
	public int attackRange;
	public int modelID;
	public int effectID;
	public int vocation;
	public int deathKeepTime;
	public int reviveType;
	public bool isWanderOnIdle;
	public int defaultAIMode;
	public int defaultAICommand;
	public float initiativeAttackRadius;
	public float passiveAttackRadius;
	public bool[] attackInfluenceType;
}
