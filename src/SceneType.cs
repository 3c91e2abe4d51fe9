/*
 * The size of the SceneType range; GConfig.makeConstSize sets it from GSceneType.
 */
public class SceneType
{
	public static int size;
}
