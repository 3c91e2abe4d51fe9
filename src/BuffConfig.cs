/*
 * Config row of a buff: name, groups, stacking and keeping rules, effect and text.
 */
public class BuffConfig:IntTableConfig<BuffConfig>
{
	public int id;
	public string name;
	public int[] groups;
	public int influenceType;
	public int plusType;
	public int plusMax;
	public int keepType;
	public bool removeAtDead;
	public int[] subNums;
	public int effect;
	public string explain;
}
