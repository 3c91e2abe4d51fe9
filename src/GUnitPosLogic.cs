/*
 * Drives a 2D unit's position from its Rigidbody2D. Each fixed update copies the transform
 * position into the position data, steps a ground and jump state machine from vertical velocity
 * and a foot overlap test, applies horizontal movement from the move intent, then re-centers the
 * camera. A jump disables the foot collider and applies an upward force, and the collider is
 * re-enabled once the unit starts falling. Special moves run as one Vector3 tween at a time that
 * writes x and y each step and ends the special move on completion.
 */
using ShineEngine;
using UnityEngine;

/// <summary>
/// 单播位置组件
/// </summary>
public class GUnitPosLogic:UnitPosLogic
{
	private GUnit _gUnit;
	private const float _footRadius=0.1f;
	private int _moveIntent;
	private GUnitShowLogic _showLogic;
	private LayerMask _checkLayer;

	/// <summary>
	/// -1 means no tween is running; clearMoveTween depends on this value.
	/// </summary>
	private int _moveTweenIndex;

	public GUnitPosLogic()
	{
	}

	public override void init()
	{
		base.init();

		_gUnit=(GUnit)_unit;
		_showLogic=(GUnitShowLogic)_gUnit.show;

		_moveIntent=UnitMoveIntentType.None;
		_moveTweenIndex=-1;

		// Only colliders on the Ground layer count in isColliderGround.
		_checkLayer=LayerMask.GetMask("Ground");
	}

	public override void dispose()
	{
		_showLogic=null;
		base.dispose();
	}

	/// <summary>
	/// 移动意图
	/// </summary>
	public int moveIntent
	{
		get	{return _moveIntent;}
		set	{_moveIntent=value;}
	}

	/// <summary>
	/// 设置方向根据当前意图
	/// </summary>
	public void setGDirection(int moveIntent)
	{
		DirData dir=getDir();
		GGameUtils.setDirByIntent(dir,moveIntent);
		setDir(dir);
	}

	/// <summary>
	/// 开始跳跃
	/// </summary>
	public void startJump()
	{
		// Only a self-controlled unit checks move ability and grounding and sends the jump
		// command; other units skip straight to the jump itself.
		if(_unit.isSelfControl())
		{
			if(!canMoveNow())
			{
				return;
			}

			if(!isGround())
			{
				return;
			}

			_gUnit.control.sendCommand(UnitControlType.jump);
		}

		actStartJump();
		
		// Unity's bool conversion of a component is false when it is unassigned or destroyed.
		if(_showLogic.rigidbody2D)
		{
			_showLogic.footCollider.enabled=false;
			_showLogic.rigidbody2D.AddForce(new Vector2(0,GGlobal.jumpForce));
			// AddForce takes effect at the next physics step, so zeroing velocity afterwards makes
			// the jump start from rest instead of keeping the earlier speed.
			_showLogic.rigidbody2D.velocity=Vector2.zero;
		}
	}

	private bool isStateCanMove()
	{
		if(isGround())
		{
			return true;
		}

		//动技能过程中可以左右移动
		if(_unit.fight.isSkillCanMove())
		{
			return true;
		}

		return false;
	}

	/** 移动到x(左或右) */
	private void xMove(float value)
	{
		// Writes x straight through setPos, bypassing physics; a value of 0 or a false canMoveNow
		// leaves the position unchanged.
		if(value==0)
		{
			return;
		}

		if(!canMoveNow())
		{
			return;
		}

		PosData pos=getPos();

		pos.x+=value;

		setPos(pos);
	}

	public void tweenMoveTo(PosData pos,int delay)
	{
		// Starting a tween kills any running one, so the latest special move alone drives the
		// position.
		clearMoveTween();

		PosData oPos = _unit.pos.getPos();

		Vector3 fromVec;
		fromVec.x = oPos.x;
		fromVec.y = oPos.y;
		// z is carried into the tween, but onMoveTween writes only x and y.
		fromVec.z = oPos.z;

		Vector3 toVec;
		toVec.x = pos.x;
		toVec.y = pos.y;
		toVec.z = pos.z;

		_moveTweenIndex=Tween.vector3.create(fromVec,toVec,delay,onMoveTween,()=>
		{
			// The index is reset before specialMoveOver, so a tween started from inside it is not
			// killed by this completion.
			clearMoveTween();
			specialMoveOver();
		});

	}

	public override void onFixedUpdate()
	{
		base.onFixedUpdate();

		// Reads the physics-driven transform position first, so the state machine and movement
		// below use this step's position.
		resetUnitPos();

		actFrame();

		//死亡不移动
		if(_moveIntent!=UnitMoveIntentType.None && _unit.fight.isAlive())
		{
			// Direction follows the intent even when canMoveNow blocks the step.
			setGDirection(_moveIntent);

			if(canMoveNow())
			{
				// The step is intent times 20 times _useMoveSpeedM per fixed update; with intent
				// value 1 and a factor of 0.005 the step is 0.1.
				xMove(_moveIntent * 20 * _useMoveSpeedM);
			}
		}
		
		((GSceneCameraLogic)_unit.getScene().camera).resetPos(_showLogic.transform,_unit.isHero);
	}

	private void actFrame()
	{
		Rigidbody2D r=_showLogic.rigidbody2D;

		if(r==null)
		{
			return;
		}

		switch(_groundState)
		{
			case UnitGroundState.Ground:
			{
				// Falling faster than jumpSpeedMin with no ground under the foot turns Ground into
				// the descending Jump phase, as when the ground drops away beneath the unit.
				if(r.velocity.y < -GGlobal.jumpSpeedMin && !isColliderGround())
				{
					_groundState=UnitGroundState.Jump;
					_isBlowDown=true;
				}
				else
				{
					if(_moveIntent!=UnitMoveIntentType.None)
					{
						if(isAllFreeNow())
						{
							_showLogic.playMotion(MotionType.Walk,true);
						}
					}
					else
					{
						if(isAllFreeNow())
						{
							_showLogic.playMotion(MotionType.Idle,true);
						}
					}
				}
			}
			break;
			case UnitGroundState.Jump:
			{
				// _isBlowDown marks the descending phase: landing is detected once vertical speed
				// rises above -jumpSpeedMin, which returns to Ground and sends stop.
				if(_isBlowDown)
				{
					if(r.velocity.y > -GGlobal.jumpSpeedMin)
					{
						_groundState=UnitGroundState.Ground;

						_gUnit.control.sendCommand(UnitControlType.stop);
					}
					else
					{
						if(isAllFreeNow())
						{
							_showLogic.playMotion(MotionType.Fall,true);
						}
					}
				}
				else
				{
					// Rising phase: when vertical velocity turns negative the foot collider comes
					// back on and the descending phase begins.
					if(r.velocity.y<0)
					{
						_showLogic.footCollider.enabled=true;

						_isBlowDown=true;
					}
					else
					{
						if(isAllFreeNow())
						{
							_showLogic.playMotion(MotionType.Jump,true);
						}
					}
				}
			}
			break;
			case UnitGroundState.FarJump:
			{
				// FarJump re-enables the foot collider while falling; its state is not changed
				// here.
				if(r.velocity.y<0)
				{
					_showLogic.footCollider.enabled=true;
				}
			}
			break;
		}
	}

	/// <summary>
	/// 停止移动
	/// </summary>
	protected override void onStopMove()
	{
		base.onStopMove();
		moveIntent=UnitMoveIntentType.None;
	}

	protected override void toExecuteSpecialMove()
	{
		base.toExecuteSpecialMove();

		switch(_specialMoveConfig.type)
		{
			case GUnitSpecialMoveType.HitBack:
			{
				hitBack(_specialMoveConfig.args);
			}
			break;
			case GUnitSpecialMoveType.PullDrag:
			{
				pullDrag(_specialMoveConfig.args);
			}
			break;
			case GUnitSpecialMoveType.HitBackEx:
			{
				hitBackEx(_specialMoveConfig.args);
			}
			break;
		}
	}

	/// <summary>
	/// collider判定在地面(针对j跳的判定)
	/// </summary>
	protected bool isColliderGround()
	{
		if(_showLogic.transform==null)
		{
			return false;
		}

		// Ground is detected by a circle of radius _footRadius at the transform position
		// overlapping the Ground layer.
		if(Physics2D.OverlapCircle(_showLogic.transform.position,_footRadius,_checkLayer))
		{
			return true;
		}

		return false;
	}

	public override void onServerSyncCommand(PosDirData posDir,int type,int[] ints,float[] floats)
	{
		// Passes the synced command on to the unit's control after the base handling.
		base.onServerSyncCommand(posDir,type,ints,floats);
		((GUnit)_unit).control.onCommand(type,ints,floats);
	}

	/** 重设角色位置 */
	protected void resetUnitPos()
	{
		if(_showLogic.transform!=null)
		{
			_pos.setByVector(_showLogic.transform.position);
		}
	}

	private void clearMoveTween()
	{
		if(_moveTweenIndex!=-1)
		{
			Tween.vector3.kill(_moveTweenIndex);
			_moveTweenIndex=-1;
		}
	}

	private void onMoveTween(Vector3 vec)
	{
		PosData pos=_unit.pos.getPos();
		pos.x=vec.x;
		pos.y=vec.y;
		_unit.pos.setPos(pos);
	}

	private void pullDrag(float[] args)
	{
		// Moves to 0.3 short of the unit with id _specialMoveArgs[0], on the near side: unit at 5
		// and target at 2 ends at 2.3. args[0] is the tween duration.
		PosData targetPos=_unit.getScene().getFightUnit(_specialMoveArgs[0]).pos.getPos();
		PosData position=new PosData();
		position.copyPos(targetPos);

		position.x += (targetPos.x<_pos.x ? 0.3f : -0.3f);

		tweenMoveTo(position,(int)args[0]);
	}

	private void hitBack(float[] args)
	{
		PosData targetPos=_unit.getScene().getFightUnit(_specialMoveArgs[0]).pos.getPos();
		PosData position=new PosData();
		position.copyPos(_pos);

		// Pushes away from the unit with id _specialMoveArgs[0] by args[0] over args[1]: unit at
		// 5, other at 2 gives 5 plus args[0]; equal x pushes toward negative x.
		position.x += (targetPos.x<_pos.x ? args[0] : -args[0]);

		tweenMoveTo(position,(int)args[1]);
	}

	private void hitBackEx(float[] args)
	{
		Unit atkUnit = _scene.getFightUnit(_specialMoveArgs[0]);
		// The skill var result is cast to int and then divided by 1000 as an integer, so 2500
		// gives distance 2; the time comes from this unit's skill var.
		int hitBackDistance = (int)_scene.fight.calculateSkillVar((int)args[0],atkUnit,_unit) / 1000;
		int hitBackTime = _unit.fight.getSkillVarValue((int)args[1]);
		float[] realHitBackArgs = new float[]{hitBackDistance,hitBackTime};
		hitBack(realHitBackArgs);
	}
}
