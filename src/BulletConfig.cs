/*
 * Config row of a bullet: the attack it carries, its reach, hit rules and effect.
 */
public class BulletConfig:IntTableConfig<BulletConfig>
{
	public int id;
	public string name;
	public int attackID;
	public float maxEnableDistance;
	public bool needRecordValue;
	public bool keepAtMaxHit;
	public bool cantAbsorb;
	public int hitDelay;
	public int castPoint;
	public int effectID;
}
