/*
 * Config row of an attack: what it may hit, its groups, effects, weight and the hit reactions it
 * may cause.
 */
public class AttackConfig:IntTableConfig<AttackConfig>
{
	public int id;
	public bool[] influenceType;
	public bool passDamage;
	public bool canCrit;
	public bool canDodge;
	public bool canReDamage;
	public int[] groups;
	public int killShowType;
	public int attackEffect;
	public int attackGroundEffect;
	public int hitEffect;
	public int attackWeight;
	public bool canAttackBlow;
	public bool canAttackDown;
	public bool canAttackLie;
}
