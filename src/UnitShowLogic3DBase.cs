/*
 * Shows a unit as a 3D model: when its model finishes loading, the asset becomes the main object
 * under the unit's transform at zero offset. Direction changes rotate that transform, and motions
 * play through the model's Animator.
 */
using ShineEngine;
using UnityEngine;

/// <summary>
/// 3维单位显示逻辑
/// </summary>
public class UnitShowLogic3DBase:UnitShowLogic
{
	protected GameObject _mainObj;
	private Animator _animator;

	/// <summary>
	/// Reused buffer that dir.setToQuaternion fills, so each direction change needs no new
	/// Quaternion.
	/// </summary>
	private Quaternion _quaternion=default(Quaternion);

	public UnitShowLogic3DBase()
	{
		
	}

	protected override void disposeMainShow()
	{
		base.disposeMainShow();

		Object.Destroy(_mainObj);
		_animator=null;
	}

	protected override void doSetDir(DirData dir)
	{
		if(_transform!=null)
		{
			dir.setToQuaternion(ref _quaternion);
			_transform.rotation=_quaternion;
		}
	}

	protected override void onModelLoadOver(int modelID)
	{
		GameObject obj=LoadControl.getAsset(ModelConfig.get(modelID).sourceT);
		
		setMainObj(obj);
	}

	protected void setMainObj(GameObject obj)
	{
		_mainObj=obj;
		// Animator may be null; toPlayMotion then does nothing.
		_animator=_mainObj.GetComponent<Animator>();
		
		//挂点处理
		
		obj.transform.SetParent(_transform,false);
		obj.transform.localPosition=Vector3.zero;
		obj.transform.localEulerAngles=Vector3.zero;
		
		updateShow();
	}

	protected override void toPlayMotion(int id,float speed,float startFrame,bool isLoop)
	{
		if(_animator!=null)
		{
			string aniName=MotionConfig.get(id).useName;
			
			_animator.speed=speed;
			// Zero fade and zero normalized time on layer 0 switch to the state at once, from its
			// start.
			_animator.CrossFade(aniName,0f,0,0f);
		}
	}
}
