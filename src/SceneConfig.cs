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

	/** 实例类型(场景类型的) */
	public int instanceType;
	
	protected override void afterReadConfig()
	{
		base.afterReadConfig();
		// the scene's placed elements, read after the scenes, join it
		ScenePlaceConfig.create(id);
	}

	/** 读完所有配置后:实例类型取自场景类型配置 */
	public new static void afterReadConfigAll()
	{
		foreach(SceneConfig v in _dic)
			v.instanceType=SceneTypeConfig.get(v.type).instanceType;
	}
}
