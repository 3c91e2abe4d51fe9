/*
 * Ids of the keyboard control's events: a key went down, a key came up.
 */

/// <summary>
/// 键盘事件类型
/// </summary>
public class KeyboardEventType
{
	/** 按下 */
	public const int KeyDownW=1;

	/** 抬起 */
	public const int KeyUpW=2;
}
