/*
 * The size of the SkillActionType range; GConfig.makeConstSize sets it from GSkillActionType.
 */
public class SkillActionType
{
	public static int size;
}
