/*
 * Stand-in for the Unity engine, written for this project: the scene handle, which the project
 * only declares a field of.
 */
namespace UnityEngine.SceneManagement
{
	public struct Scene
	{
	}
}
