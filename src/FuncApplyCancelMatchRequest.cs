/*
 * Asks to leave the matching of a function.
 */
using ShineEngine;

/// <summary>
/// 申请取消匹配
/// </summary>
public class FuncApplyCancelMatchRequest:GameRequest
{
	/** 消息ID */
	public const int dataID=3102;
	
	/** 功能ID */
	protected int _funcID;
	
	public FuncApplyCancelMatchRequest(int funcID)
	{
		_dataID=dataID;
		_funcID=funcID;
	}
	
	protected override void toWriteBytesSimple(BytesWriteStream stream)
	{
		base.toWriteBytesSimple(stream);
		stream.writeInt(_funcID);
	}
}
