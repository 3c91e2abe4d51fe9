/*
 * Maps keyboard keys and on-screen buttons to control commands. Key-down events and UI control
 * events both go to onControlCommand, which acts only while the battle is in the Playing state. In
 * frame-sync test instances every command is sent to the server and nothing runs locally.
 * Otherwise commands run locally. Movement changes are also sent to the server, unless the local
 * client drives the whole scene. Listeners are added in init and removed in dispose.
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

/** 角色键盘控制 */
[Hotfix]
public class CharacterKeyControlLogic:CharacterControlLogic
{
	public CharacterKeyControlLogic()
	{
	}
	
	//--base--//
	
	public override void init()
	{
		base.init();
		
		GameC.keyboard.addEventListener(KeyboardEventType.KeyDownW,onKeyDown,1);
		GameC.keyboard.addEventListener(KeyboardEventType.KeyUpW,onKeyUp,1);

		GGameC.player.addEventListener(GGameEventType.FightCommand,onUICommand,1);
	}
	
	public override void dispose()
	{
		base.dispose();
		
		GameC.keyboard.removeEventListener(KeyboardEventType.KeyDownW,onKeyDown);
		GameC.keyboard.removeEventListener(KeyboardEventType.KeyUpW,onKeyUp);
		
		GameC.player.removeEventListener(GGameEventType.FightCommand,onUICommand);
	}

	//--listen--//
	
	private void onKeyDown(KeyboardEvent evt)
	{
		switch(evt.keyCode)
		{
			// A and D move, H jumps, and G, T and Y use skill slots 0, 1 and 2.
			case KeyCode.A:
			{
				onControlCommand(UnitControlType.moveLeft);
			}
				break;
			case KeyCode.D:
			{
				onControlCommand(UnitControlType.moveRight);
			}
				break;
            case KeyCode.H:
            {
                onControlCommand(UnitControlType.jump);
            }
                break;
            case KeyCode.G:
            {
                onControlCommand(UnitControlType.skill0);
            }
                break;
            case KeyCode.T:
            {
                onControlCommand(UnitControlType.skill1);
            }
                break;
            case KeyCode.Y:
            {
                onControlCommand(UnitControlType.skill2);
            }
                break;
		}

	}

	private void onKeyUp(KeyboardEvent evt)
	{
		switch(evt.keyCode)
		{
			// Only the movement keys have release commands. The other commands act on press.
			case KeyCode.A:
			{
				onControlCommand(UnitControlType.moveLeftStop);
			}
				break;
			case KeyCode.D:
			{
				onControlCommand(UnitControlType.moveRightStop);
			}
				break;
		}
	}

	private void onControlCommand(int cmdType)
	{
		// Commands are dropped unless the play logic is in the Playing state. The cast requires
		// the scene to have a battle play logic.
		if(((BattleScenePlayLogic)_scene.play).getState()!=BattleSceneState.Running)
			return;
		
		//frameSync
		
		if(_scene.getConfig().instanceType==InstanceType.TestFrameSync)
		{
			// In frame-sync test instances nothing is applied locally. The command goes out as a
			// frame-sync request.
			sendFrameSyncCommand(cmdType);
		}
		else
		{
			//base
			
			switch(cmdType)
			{
				case UnitControlType.moveLeft:
				case UnitControlType.moveRight:
				case UnitControlType.moveLeftStop:
				case UnitControlType.moveRightStop:
				{
					doMoveCommand(cmdType);
				}
					break;
				// Jump and skills act locally and are not passed to sendCommand here. Only
				// movement goes through doMoveCommand.
				case UnitControlType.jump:
				{
					_posLogic.startJump();
				}
					break;
				case UnitControlType.skill0:
				{
					useSkillIndex(0);
				}
					break;
				case UnitControlType.skill1:
				{
					useSkillIndex(1);
				}
					break;
				case UnitControlType.skill2:
				{
					useSkillIndex(2);
				}
					break;
			}
		}
	}
	
	private void onUICommand(SEvent evt)
	{
		// Only the hero reacts to UI events, and evt.data must hold an int command type.
		if(_unit.isHero)
			onControlCommand((int)evt.data);
	}

	//逻辑

	/** 做移动指令 */
	private void doMoveCommand(int type)
	{
		// Applies the move locally first, then reports it. onCommand does not read the null arrays
		// for move types.
		onCommand(type,null,null);
		sendCommand(type);
	}
	
	//--send--//

	public override void sendCommand(int type,int[] ints,float[] floats)
	{
		// Nothing is sent in frame-sync test instances or when the local client drives all units.
		// Null arrays become empty ones, and the request carries the unit's current position and
		// direction.
		if(_scene.getConfig().instanceType==InstanceType.TestFrameSync)
			return;
		
		if(_scene.isDriveAll())
			return;
		
		if(ints==null)
			ints=ObjectUtils.EmptyIntArr;

		if(floats==null)
			floats=ObjectUtils.EmptyFloatArr;

		new CUnitSyncCommandRequest(_unit.getInstanceID(),_unit.pos.getPosDir(),type,ints,floats).send();
	}

	//frameSync

	private void sendFrameSyncCommand(int type)
	{
		//指令
		FrameSyncCommandData data=new FrameSyncCommandData();
		// The frame-sync command carries only the type, with empty int and float arrays.
		data.type=type;
		data.ints=ObjectUtils.EmptyIntArr;
		data.floats=ObjectUtils.EmptyFloatArr;
		
		new FrameSyncOneRequest(data).send();
	}
}
