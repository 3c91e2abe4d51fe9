/// <summary>
/// Integer codes for 2D animation events: a frame label is entered or passed, playback completes,
/// or display ends.
/// </summary>
public class Animation2DEventType
{
	/// <summary>
	/// 帧标签进入
	/// </summary>
	public const int FrameEnter=1;
	/// <summary>
	/// 帧标签经过
	/// </summary>
	public const int FrameEnd=2;
	/// <summary>
	/// 播放完毕
	/// </summary>
	public const int Complete=3;
	/// <summary>
	/// 显示结束
	/// </summary>
	public const int ShowOver=4;
}
