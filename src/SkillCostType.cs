/*
 * The costs a skill level may ask, each of an attribute, and the size of the SkillCostType range;
 * GConfig.makeConstSize sets it from GSkillCostType.
 */
public class SkillCostType
{
	public static int size;

	/** 生命 */
	public const int Hp=1;

	/** 魔法 */
	public const int Mp=2;

	/** 子弹 */
	public const int Bullet=3;

	/** 消耗类型对应的属性 */
	public static int getCostAttributeType(int type)
	{
		switch(type)
		{
			case Hp:
				return AttributeType.Hp;
			case Mp:
				return AttributeType.Mp;
			case Bullet:
				return AttributeType.Bullet;
		}

		return -1;
	}
}
