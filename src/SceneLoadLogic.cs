/*
 * Loads a scene's world: a root object for the scene, which carries the behaviour that steps the
 * scene's physics each FixedUpdate, and the scene's map (its config's source, built from
 * res/prefab like any object of the scene). Both go when the scene is left.
 */
using ShineEngine;
using UnityEngine;

/// <summary>
/// 场景加载逻辑
/// </summary>
public class SceneLoadLogic:SceneLogicBase
{
	private GameObject _root;
	
	private GameObject _map;
	
	public override void init()
	{
		base.init();
		
		_root=new GameObject("scene_"+_scene.getID());
		_root.AddComponent<SceneBehaviour>().scene=_scene;
		_map=LoadControl.getAsset(LoadControl.getResourceIDByName(_scene.getConfig().source));
	}
	
	public override void dispose()
	{
		Object.Destroy(_map);
		Object.Destroy(_root);
		_map=null;
		_root=null;
		
		base.dispose();
	}
	
	/** 驱动场景物理帧 */
	private class SceneBehaviour:MonoBehaviour
	{
		public Scene scene;
		
		private void FixedUpdate()
		{
			scene.onFixedUpdate();
		}
	}
}
