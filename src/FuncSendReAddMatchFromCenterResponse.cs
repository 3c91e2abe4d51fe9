/*
 * The match fell through (not all accepted) and the center has put the player back in the
 * matching: the searching starts again.
 */
using ShineEngine;

/// <summary>
/// 推送重新加入匹配
/// </summary>
public class FuncSendReAddMatchFromCenterResponse:GameResponse
{
	/** 消息ID */
	public const int dataID=3202;
	
	/** 功能ID */
	protected int _funcID;
	
	public FuncSendReAddMatchFromCenterResponse()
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
