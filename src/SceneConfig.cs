/*
 * Config row of a scene: battle, entry rules, type, leave rule, entry positions, sources and music.
 */
public class SceneConfig:IntTableConfig<SceneConfig>
{
	public int id;
	public string name;
	public int battleID;
	public int[][] enterConditions;
	public int type;
	public bool isLoginEnter;
	public int allLeaveType;
	public int[] enterPosList;
	public string source;
	public string[] sourceExList;
	public string music;
	
	protected override void afterReadConfig()
	{
		base.afterReadConfig();
		// the scene's placed elements, read after the scenes, join it
		ScenePlaceConfig.create(id);
	}
}
