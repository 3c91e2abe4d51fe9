/*
 * Shows a bullet through the Rigidbody2D on its loaded effect. The effect can finish loading after
 * a force is requested. So addForce stores the force until effectLoadOver finds the body, and then
 * applies it once. The facing flag is read from the owner's direction before the base init runs.
 */
using ShineEngine;
using UnityEngine;

using static ShineEngine.MathUtils;
using static ShineEngine.ObjectUtils;
using static ShineEngine.NumberUtils;
using static ShineEngine.StringUtils;
using static ShineEngine.ArrayUtils;
using static ShineEngine.ToolFunc;
using static ShineEngine.URLUtils;
using static ShineEngine.WorldGirdUtils;
using static ShineEngine.EnvironmentUtils;
using static ShineEngine.DateControl;
using static ShineEngine.FileUtils;
using static ShineEngine.EditorUtils;
using static ShineEngine.OneFrameControl;

[Hotfix]
public class GBulletShowLogic:BulletShowLogic
{
	private Transform _transform;
	
	private Rigidbody2D _rigidbody2D;

	private Vector2 _tmpForce=new Vector2();
	
	private bool _isTurn;
	
	public GBulletShowLogic()
	{
		
	}

	public override void init()
	{
		_isTurn=GGameUtils.isLeft(_bullet.getUnit().pos.getDir());

		base.init();
	}

	public override void dispose()
	{
		base.dispose();
		
		_transform=null;
		_rigidbody2D=null;
		_tmpForce=Vector2.zero;
	}
	
	public override void effectLoadOver()
	{
		base.effectLoadOver();
		
		if(_effect!=null)
		{
			_transform=_effect.transform;
			_rigidbody2D=_transform.GetComponent<Rigidbody2D>();
			
			// Only the latest pending force is kept, since each addForce call before load replaces
			// it. A zero vector counts as no pending force.
			if(_tmpForce!=Vector2.zero)
			{
				_rigidbody2D.AddForce(_tmpForce);
				
				_tmpForce=Vector2.zero;
			}
		}
	}
	
	public Transform transform
	{
		get
		{
			return _transform;
		}
	}

	/** 增加射击力(多做保存) */
	public void addForce(Vector2 vec)
	{
		// Unity's object test is false until the body has been found on the loaded effect.
		if(_rigidbody2D)
		{
			_rigidbody2D.AddForce(vec);
		}
		else
		{
			_tmpForce=vec;
		}
	}
}
