/*
 * What a keyboard listener gets: the key that went down or came up.
 */
using ShineEngine;
using UnityEngine;

/// <summary>
/// 键盘事件
/// </summary>
public class KeyboardEvent:SEvent
{
	public KeyCode keyCode;
}
