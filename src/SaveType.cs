/*
 * Keys of the ints the option screen keeps in the local save.
 */

/// <summary>
/// 本地存储类型
/// </summary>
public class SaveType
{
	/** 音乐音量 */
	public const int MusicVolume=1;

	/** 音效音量 */
	public const int SoundVolume=2;

	/** 操作方式 */
	public const int OperationMode=3;

	/** 语言 */
	public const int Language=4;
}
