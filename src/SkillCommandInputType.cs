/*
 * The size of the SkillCommandInputType range; GConfig.makeConstSize sets it from GSkillCommandInputType.
 */
public class SkillCommandInputType
{
	public static int size;
}
