/*
 * Config row of a scene type and how it is instanced.
 */
public class SceneTypeConfig:TableConfig<SceneTypeConfig[]>
{
	public int id;
	public int instanceType;

	public static SceneTypeConfig get(int id)
	{
		return _dic[id];
	}
}
