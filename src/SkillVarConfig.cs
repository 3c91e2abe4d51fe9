/*
 * Config row of a skill variable: its values and calculation rules.
 */
public class SkillVarConfig:IntTableConfig<SkillVarConfig>
{
	public int id;
	public int[][] vars;
	public int[] calculateRules;
}
