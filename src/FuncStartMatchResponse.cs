/*
 * The server has put the player in the matching of a function: the searching starts.
 */
using ShineEngine;

/// <summary>
/// 开始匹配
/// </summary>
public class FuncStartMatchResponse:GameResponse
{
	/** 消息ID */
	public const int dataID=3151;
	
	/** 功能ID */
	protected int _funcID;
	
	public FuncStartMatchResponse()
	{
		_dataID=dataID;
	}
	
	protected override void toReadBytesSimple(BytesReadStream stream)
	{
		_funcID=stream.readInt();
	}
	
	protected override void execute()
	{
		GameC.scene.onStartMatch(_funcID);
	}
}
