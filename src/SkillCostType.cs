/*
 * The size of the SkillCostType range; GConfig.makeConstSize sets it from GSkillCostType.
 */
public class SkillCostType
{
	public static int size;
}
