/*
 * The center tells that a player of the match has accepted it; nothing shows it.
 */
using ShineEngine;

/// <summary>
/// 推送接受匹配
/// </summary>
public class FuncSendAcceptMatchFromCenterResponse:GameResponse
{
	/** 消息ID */
	public const int dataID=3201;
	
	/** 功能ID */
	protected int _funcID;
	
	/** 接受的玩家ID */
	protected long _playerID;
	
	public FuncSendAcceptMatchFromCenterResponse()
	{
		_dataID=dataID;
	}
	
	protected override void toReadBytesSimple(BytesReadStream stream)
	{
		_funcID=stream.readInt();
		_playerID=stream.readLong();
	}
}
