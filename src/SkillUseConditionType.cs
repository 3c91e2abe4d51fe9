/*
 * The size of the SkillUseConditionType range; GConfig.makeConstSize sets it from GSkillUseConditionType.
 */
public class SkillUseConditionType
{
	public static int size;
}
