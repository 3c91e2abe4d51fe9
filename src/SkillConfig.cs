/*
 * Config row of a skill: name, use and target rules, groups and cooldowns, AI priority, conditions
 * and icon.
 */
using ShineEngine;

public class SkillConfig:IntTableConfig<SkillConfig>
{
	public int id;
	public string name;
	public int levelMax;
	public int useType;
	public int attackType;
	public bool canMove;
	public int targetType;
	public bool[] influenceType;
	public int[] groups;
	public int[] underGroupCDs;
	public int inGroupCD;
	public int[] canCancelSkillGroups;
	public int aiPriority;
	public int[][] useConditions;
	public string icon;
	/** resource id of icon, set after read */
	public int iconT;
	
	protected override void generateAfterReadConfig()
	{
		base.generateAfterReadConfig();
		iconT=LoadControl.getResourceIDByName(icon);
	}
}
