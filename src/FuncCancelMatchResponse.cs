/*
 * The server has taken the player out of the matching of a function.
 */
using ShineEngine;

/// <summary>
/// 取消匹配
/// </summary>
public class FuncCancelMatchResponse:GameResponse
{
	/** 消息ID */
	public const int dataID=3152;
	
	/** 功能ID */
	protected int _funcID;
	
	public FuncCancelMatchResponse()
	{
		_dataID=dataID;
	}
	
	protected override void toReadBytesSimple(BytesReadStream stream)
	{
		_funcID=stream.readInt();
	}
	
	protected override void execute()
	{
		GameC.scene.onCancelMatch(_funcID);
	}
}
