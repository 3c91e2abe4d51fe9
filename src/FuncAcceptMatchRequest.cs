/*
 * Accepts the match found for a function, by the index the match success gave.
 */
using ShineEngine;

/// <summary>
/// 接受匹配
/// </summary>
public class FuncAcceptMatchRequest:GameRequest
{
	/** 消息ID */
	public const int dataID=3103;
	
	/** 功能ID */
	protected int _funcID;
	
	/** 匹配序号 */
	protected int _index;
	
	public FuncAcceptMatchRequest(int funcID,int index)
	{
		_dataID=dataID;
		_funcID=funcID;
		_index=index;
	}
	
	protected override void toWriteBytesSimple(BytesWriteStream stream)
	{
		base.toWriteBytesSimple(stream);
		stream.writeInt(_funcID);
		stream.writeInt(_index);
	}
}
