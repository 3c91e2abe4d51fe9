/*
 * The control commands of a character: the move presses and releases, jump, stop and the three
 * skill slots. The fight screen's buttons send the same numbers with the fight command event.
 */

/// <summary>
/// 单位控制指令类型
/// </summary>
public class UnitControlType
{
	/** 左移 */
	public const int moveLeft=1;
	
	/** 右移 */
	public const int moveRight=2;
	
	/** 停止左移 */
	public const int moveLeftStop=3;
	
	/** 停止右移 */
	public const int moveRightStop=4;
	
	/** 跳 */
	public const int jump=5;
	
	/** 停止(落地,被移位后) */
	public const int stop=6;
	
	/** 技能槽0(普攻) */
	public const int skill0=10;
	
	/** 技能槽1 */
	public const int skill1=11;
	
	/** 技能槽2 */
	public const int skill2=12;
}
