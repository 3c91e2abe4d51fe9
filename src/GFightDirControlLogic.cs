/*
 * Turns touches on the fight screen into left and right movement commands for the player. onTouch
 * records, per absolute pointer id, whether the touch hit the left or right button, then reassigns
 * the side by comparing the touch's local X with the dot image's prefab X, and clamps the stored X
 * between the postionMin and postionMax markers. onTouchEnd clears that pointer's flags. Both
 * handlers then call refreshPointer, which merges the flags, drives setLeftDown and setRightDown,
 * and moves the dot. The set methods act only on a change of state, so a press sends one move
 * command and a release one stop command. init must run before any touch handler, because it
 * builds the flag arrays and caches the scales.
 */
using System;
using ShineEngine;
using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// 战斗方向控制
/// </summary>
public class GFightDirControlLogic:GGameUILogicBase
{
	/** 父级 */
	private GFightUI _parent;

	/// <summary>
	/// Scale snapshots taken in init. The click scale is the normal scale enlarged 10% on X and Y
	/// with Z kept, e.g. (1,1,1) becomes (1.1,1.1,1).
	/// </summary>
	private Vector3 _leftNormalScale;
	private Vector3 _leftClickScale;
	private Vector3 _rightNormalScale;
	private Vector3 _rightClickScale;

	/// <summary>
	/// Last state reported for each side. setLeftDown and setRightDown compare against it so
	/// commands fire only on transitions.
	/// </summary>
	private bool _leftDown;
	private bool _rightDown;

	private RectTransform _leftTrans;
	private RectTransform _rightTrans;

	/// <summary>
	/// Indexed by absolute pointer id and true while that pointer counts as pressing the side.
	/// After the dot-position split in onTouch, a pointer is true in at most one of the two arrays.
	/// </summary>
	private bool[] _leftTouchIds;
	private bool[] _rightTouchIds;

	private UIContainer_Model_fightUI_dirControl _model;

	/** 触摸点X(本地坐标) */
	private float _touchPositionX=-1f;
	/** 圆点在预制中的X */
	private float _imgDotPositionXInPrefab=-1f;

	public GFightDirControlLogic():base(GUILogicType.FightDirControl)
	{

	}

	protected override void init()
	{
		base.init();

		_parent=(GFightUI)getParent();
		_model=_parent.model.dirControl;

		_leftTrans=(RectTransform)_model.left.gameObject.transform;
		_rightTrans=(RectTransform)_model.right.gameObject.transform;

		_leftNormalScale=_leftTrans.localScale;
		_leftClickScale=new Vector3(_leftNormalScale.x*1.1f,_leftNormalScale.y*1.1f,_leftNormalScale.z);

		_rightNormalScale=_rightTrans.localScale;
		_rightClickScale=new Vector3(_rightNormalScale.x*1.1f,_rightNormalScale.y*1.1f,_rightNormalScale.z);

		_leftTouchIds=new bool[GFightUI.MaxPointerId];
		_rightTouchIds=new bool[GFightUI.MaxPointerId];

		// Reference X that divides left from right. It is also where the dot rests when nothing is
		// pressed.
		_imgDotPositionXInPrefab=_model.imgDot.gameObject.transform.localPosition.x;
	}

	protected override void onEnter()
	{
		base.onEnter();

		// Resets the dot target and the reported side states so a re-entered screen starts
		// released; the indicator images are hidden to match.
		_touchPositionX=-1f;
		_leftDown=_rightDown=false;

		_model.leftImg.setActive(false);
		_model.rightImg.setActive(false);
	}

	//触屏
	public void onTouch(PointerEventData eventData)
	{
		// Pointer ids are made non-negative (Unity reports negative ids for mouse buttons) before
		// being used as array indexes. Ids at or beyond MaxPointerId are ignored.
		int absId=Math.Abs(eventData.pointerId);

		if(absId>=GFightUI.MaxPointerId)
		{
			return;
		}

		Vector2 localPoint=new Vector2();
		// The local point is compared below with the dot's prefab X and the markers' localPosition
		// X.
		RectTransformUtility.ScreenPointToLocalPointInRectangle(_model.transform,eventData.position,UIControl.getUICameraComponent(),out localPoint);

		if(RectTransformUtility.RectangleContainsScreenPoint(_leftTrans,eventData.position,UIControl.getUICameraComponent()))
		{
			_leftTouchIds[absId]=true;
		}

		if(RectTransformUtility.RectangleContainsScreenPoint(_rightTrans,eventData.position,UIControl.getUICameraComponent()))
		{
			_rightTouchIds[absId]=true;
		}

		//按圆点位置划分左右
		if(_leftTouchIds[absId] || _rightTouchIds[absId])
		{
			// Once a pointer has hit either button, only the dot X decides the side, not which
			// rectangle was hit. With dot X 0, a touch at local X -20 inside the right button
			// becomes a left press. Because the flags persist between calls, a finger that started
			// on a button keeps steering as it slides outside both rectangles.
			_rightTouchIds[absId]=localPoint.x>=_imgDotPositionXInPrefab;
			_leftTouchIds[absId]=localPoint.x<_imgDotPositionXInPrefab;
		}

		if(_leftTouchIds[absId] || _rightTouchIds[absId])
		{
			_touchPositionX=localPoint.x;

			// Clamp example: with min -150 and max 150, a touch at 200 stores 150 and a touch at
			// -300 stores -150.
			float maxX=_model.postionMax.gameObject.transform.localPosition.x;
			float minX=_model.postionMin.gameObject.transform.localPosition.x;

			if(_touchPositionX>maxX)
			{
				_touchPositionX=maxX;
			}
			else if(_touchPositionX<minX)
			{
				_touchPositionX=minX;
			}
		}

		refreshPointer();
	}

	//触屏结束
	public void onTouchEnd(PointerEventData eventData)
	{
		int absId=Math.Abs(eventData.pointerId);

		if(absId>=GFightUI.MaxPointerId)
		{
			return;
		}

		// Clears both sides for this pointer only, so other fingers still held keep their sides
		// active.
		_leftTouchIds[absId]=false;
		_rightTouchIds[absId]=false;

		refreshPointer();
	}

	//刷新操作指示
	private void refreshPointer()
	{
		bool isLeft=false;
		bool isRight=false;

		// A side counts as pressed if any of pointer slots 0 to 2 holds it. Two fingers can press
		// both sides at once.
		for(int i=2;i>=0;--i)
		{
			if(_leftTouchIds[i])
			{
				isLeft=true;
			}

			if(_rightTouchIds[i])
			{
				isRight=true;
			}
		}

		setLeftDown(isLeft);
		setRightDown(isRight);

		Vector3 dotPos=_model.imgDot.gameObject.transform.localPosition;

		// With no side pressed, the dot snaps back to its prefab X; otherwise it follows the last
		// clamped touch X.
		if(!isLeft && !isRight)
		{
			dotPos.x=_imgDotPositionXInPrefab;
		}
		else
		{
			dotPos.x=_touchPositionX;
		}

		_model.imgDot.gameObject.transform.localPosition=dotPos;
	}

	//设置左按下
	private void setLeftDown(bool isDown)
	{
		// Repeated states are ignored so a held touch moving around does not resend moveLeft on
		// every event.
		if(_leftDown==isDown)
		{
			return;
		}

		_leftDown=isDown;

		if(_leftDown)
		{
			_leftTrans.localScale=_leftClickScale;
			_model.leftImg.setActive(true);
			// A press shows the indicator, enlarges the button and sends moveLeft. A release
			// reverses each step and sends moveLeftStop.
			GGameC.player.dispatchSimpleEvent(GGameEventType.FightCommand,UnitControlType.moveLeft);
		}
		else
		{
			_model.leftImg.setActive(false);
			_leftTrans.localScale=_leftNormalScale;
			GGameC.player.dispatchSimpleEvent(GGameEventType.FightCommand,UnitControlType.moveLeftStop);
		}
	}

	//设置右按下
	private void setRightDown(bool isDown)
	{
		if(_rightDown==isDown)
		{
			return;
		}

		_rightDown=isDown;

		if(_rightDown)
		{
			_model.rightImg.setActive(true);
			_rightTrans.localScale=_rightClickScale;
			GGameC.player.dispatchSimpleEvent(GGameEventType.FightCommand,UnitControlType.moveRight);
		}
		else
		{
			_model.rightImg.setActive(false);
			_rightTrans.localScale=_rightNormalScale;
			GGameC.player.dispatchSimpleEvent(GGameEventType.FightCommand,UnitControlType.moveRightStop);
		}
	}
}
