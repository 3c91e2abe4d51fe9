/*
 * Developer shortcuts layered on the base key handling. base.onKey always runs first. Then, on
 * key-down with Ctrl held, N shifts the current hero 2 units toward negative x and V returns to
 * login. U, M, B, I, C and X are matched in the switch but have empty branches.
 */
using ShineEngine;
using UnityEngine;

public class GKeyboardControl:KeyboardControl
{
	private Unit _effect;
	
	public GKeyboardControl()
	{
	}

	protected override void onKey(KeyCode code,bool isDown)
	{
		base.onKey(code,isDown);

		switch(code)
		{
			case KeyCode.U:
			{
				if(SKeyboardControl.isCtrlDown())
				{
					if(isDown)
					{
					}
				}
			}
				break;
			case KeyCode.M:
			{
				if(SKeyboardControl.isCtrlDown())
				{
					if(isDown)
					{
					}
				}
			}
				break;
			case KeyCode.N:
			{
				if(SKeyboardControl.isCtrlDown())
				{
					if(isDown)
					{
						// Requires a loaded scene with its hero set, since hero is used without a
						// null check.
						Unit hero=GameC.scene.getScene().hero;

						// The target is built in a new PosData from the current position, so x 5
						// becomes 3, and is then passed to moveTo.
						PosData pos=new PosData();
						pos.copyPos(hero.pos.getPos());
						pos.x-=2f;

						hero.pos.moveTo(pos);
					}
				}

				break;
			}
			case KeyCode.B:
			{
				if(SKeyboardControl.isCtrlDown())
				{
					if(isDown)
					{
					}
				}

				break;
			}
			case KeyCode.V:
			{
				if(SKeyboardControl.isCtrlDown())
				{
					if(isDown)
					{
						// The inner break leaves the switch right after the return to login, the
						// same as the outer break.
						GameC.main.backToLogin();
						break;
					}
				}

				break;
			}
			case KeyCode.I:
			{
				if(SKeyboardControl.isCtrlDown())
				{
					if(isDown)
					{
					}
				}
			}
				break;
			
			case KeyCode.C:
			{
				if(SKeyboardControl.isCtrlDown())
				{
					if(isDown)
					{
					}
				}

				break;
			}
			case KeyCode.X:
			{
				if(isDown)
				{
				}

				break;
			}
		}
	}
}
