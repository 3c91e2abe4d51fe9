/*
 * Key state checks shared by the keyboard shortcuts.
 */
using UnityEngine;

public class SKeyboardControl
{
	/** Ctrl是否按下 */
	public static bool isCtrlDown()
	{
		return Input.GetKey(KeyCode.LeftControl) || Input.GetKey(KeyCode.RightControl);
	}
}
