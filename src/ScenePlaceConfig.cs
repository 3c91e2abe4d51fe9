/*
 * The elements placed in one scene, by instance id. A scene's row makes its place config when it is
 * read, and the ScenePlaceElementConfig rows, read after the scenes, add themselves to it.
 */
using ShineEngine;

public class ScenePlaceConfig
{
	private static IntObjectMap<ScenePlaceConfig> _dic=new IntObjectMap<ScenePlaceConfig>();

	/** 场景ID */
	public int id;

	/** 元素组(实例ID为键) */
	public IntObjectMap<ScenePlaceElementConfig> elements=new IntObjectMap<ScenePlaceElementConfig>();

	public static ScenePlaceConfig get(int sceneID)
	{
		return _dic.get(sceneID);
	}

	/** 创建场景的摆放配置(替换旧的) */
	public static void create(int sceneID)
	{
		ScenePlaceConfig config=new ScenePlaceConfig();
		config.id=sceneID;
		_dic.put(sceneID,config);
	}

	public void addElement(ScenePlaceElementConfig element)
	{
		elements.put(element.instanceID,element);
	}
}
