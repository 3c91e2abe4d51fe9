/*
 * An effect shown on a unit: an instance of its effect config's resource.
 */
using ShineEngine;
using UnityEngine;

/// <summary>
/// 单位特效
/// </summary>
public class UnitEffect
{
	/** 特效配置 */
	public EffectConfig config;
	
	private GameObject _gameObject;
	
	public UnitEffect(int id)
	{
		config=EffectConfig.get(id);
		_gameObject=Object.Instantiate(LoadControl.getAsset<GameObject>(config.source));
	}
	
	public Transform transform
	{
		get {return _gameObject.transform;}
	}
	
	public void dispose()
	{
		Object.Destroy(_gameObject);
	}
}
