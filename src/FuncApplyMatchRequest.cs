/*
 * Asks to be matched for a function (quick start's melee, the one-on-one...).
 */
using ShineEngine;

/// <summary>
/// 申请匹配
/// </summary>
public class FuncApplyMatchRequest:GameRequest
{
	/** 消息ID */
	public const int dataID=3101;
	
	/** 功能ID */
	protected int _funcID;
	
	public FuncApplyMatchRequest(int funcID)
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
