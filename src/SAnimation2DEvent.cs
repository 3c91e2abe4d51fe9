using ShineEngine;

public class SAnimation2DEvent:SEvent
{
	/// <summary>
	/// 帧序号(0开始)
	/// </summary>
	public int frameIndex
	{
		get {return (int)_data;}
	}
}
