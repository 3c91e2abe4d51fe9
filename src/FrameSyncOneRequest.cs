/*
 * Sends one control command of a frame-synced scene.
 */
using ShineEngine;

/// <summary>
/// 帧同步单指令
/// </summary>
public class FrameSyncOneRequest:GameRequest
{
	/** 消息ID */
	public const int dataID=3107;
	
	protected FrameSyncCommandData _data;
	
	public FrameSyncOneRequest(FrameSyncCommandData data)
	{
		_dataID=dataID;
		_data=data;
	}
	
	protected override void toWriteBytesSimple(BytesWriteStream stream)
	{
		base.toWriteBytesSimple(stream);
		_data.writeBytesSimple(stream);
	}
}
