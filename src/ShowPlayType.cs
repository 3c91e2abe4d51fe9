/*
 * How a frame animation plays once it is shown: from its current frame, or played over from the
 * start.
 */

/// <summary>
/// 显示时播放类型
/// </summary>
public enum ShowPlayType
{
	/** 显示即播放 */
	Play,
	
	/** 显示后重新播放 */
	OverPlay,
}
