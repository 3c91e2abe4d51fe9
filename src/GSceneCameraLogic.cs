/*
 * Keeps the main camera and the units inside the background sprite named bg under sprites. init
 * derives two boxes from the sprite's size. Units get the full sprite. The camera center gets a
 * tighter box, shrunk by half the view on each side, so the view never shows past the sprite's
 * edge. resetPos clamps a unit into the first box and, for the hero, moves the camera after it
 * within the second. Both boxes use only the sprite's size, not its position, so they are centered
 * on the world origin.
 */
using UnityEngine;
using ShineEngine;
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

/** 场景相机位置处理 */
[Hotfix]
public class GSceneCameraLogic:SceneCameraLogic
{
	protected GameObject _gameObject;
	
	protected Camera _camera;

	protected Transform _transform;
	
	protected Vector3 _pos;
	//边界值
	
	protected float _xMin;
	protected float _xMax;
	
	protected float _yMin;
	protected float _yMax;
	
	// unit
	protected float _xUnitMin;
	protected float _xUnitMax;
	
	protected float _yUnitMin;
	protected float _yUnitMax;
	
	protected Vector2 _tmpUnitPos=new Vector2();
	
	public GSceneCameraLogic()
	{
		
	}
	
	public override void init()
	{
		if(_scene.isSimple())
			return;
		
		_gameObject=GameObject.FindGameObjectWithTag("MainCamera");
		
		if(_gameObject)
		{
			_transform=_gameObject.GetComponent<Transform>();
			
			_camera=_gameObject.GetComponent<Camera>();
			
			_pos=_transform.position;
		}
		
		var bg=GameObject.Find("sprites").transform.Find("bg").gameObject;
		
		var sp=bg.GetComponent<SpriteRenderer>();
		
		// Half the view height is orthographicSize and half the width is that times aspect.
		// Example: size 5 and aspect 1.6 give a half width of 8; a sprite 30 wide then gives the
		// camera center an x range of -7 to 7.
		_yMin=_camera.orthographicSize-sp.bounds.size.y/2f;
		_yMax=sp.bounds.size.y/2f-_camera.orthographicSize;
		
		_xMin=_camera.orthographicSize*_camera.aspect-sp.bounds.size.x/2f;
		_xMax=sp.bounds.size.x/2f-_camera.orthographicSize*_camera.aspect;
		
		_xUnitMin=-sp.bounds.size.x/2f;
		_xUnitMax=sp.bounds.size.x/2f;
		
		_yUnitMin=-sp.bounds.size.y/2f;
		_yUnitMax=sp.bounds.size.y/2f;
		
	}
	
	public Transform transform
	{
		get
		{
			return _transform;
		}
	}
	
	public override void dispose()
	{
		if(_scene.isSimple())
			return;
		
		_gameObject=null;
		_transform=null;
		_camera=null;
		_pos=Vector3.zero;
	}
	
	/// <summary>
	/// The rectangle is the unit box, with its corner at the minimum x and y.
	/// </summary>
	public Rect getMapRect()
	{
		return new Rect(_xUnitMin,_yUnitMin,_xUnitMax-_xUnitMin,_yUnitMax-_yUnitMin);
	}
	
	/** 重新设置位置(只根据transform的位置) */
	public void resetPos(Transform transform,bool isHero)
	{
		if(transform==null)
			return;
		
		// The unit is clamped first, so the camera then follows the clamped position. Assigning
		// the Vector2 to position sets z to 0.
		_tmpUnitPos.x=getCheckedUnitX(transform.position.x);
		_tmpUnitPos.y=getCheckedUnitY(transform.position.y);
		
		transform.position=_tmpUnitPos;
		
		if(isHero)
		{
			// Only x and y of _pos change, so the camera keeps the z it had at init.
			_pos.x=getCheckedX(transform.position.x);
			_pos.y=getCheckedY(transform.position.y);
			
			_transform.position=_pos;
		}
	}
	
	protected float getCheckedX(float x)
	{
		if(x<_xMin)
		{
			x=_xMin;
		}
		
		if(x>_xMax)
		{
			x=_xMax;
		}
		
		return x;
	}
	
	protected float getCheckedY(float y)
	{
		if(y<_yMin)
		{
			y=_yMin;
		}
		
		if(y>_yMax)
		{
			y=_yMax;
		}
		
		return y;
	}
	
	protected float getCheckedUnitX(float x)
	{
		if(x<_xUnitMin)
		{
			x=_xUnitMin;
		}
		
		if(x>_xUnitMax)
		{
			x=_xUnitMax;
		}
		
		return x;
	}
	
	protected float getCheckedUnitY(float y)
	{
		if(y<_yUnitMin)
		{
			y=_yUnitMin;
		}
		
		if(y>_yUnitMax)
		{
			y=_yUnitMax;
		}
		
		return y;
	}
}
