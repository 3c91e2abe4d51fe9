/*
 * Carries a center request to the game server, which passes it on: its body is the center
 * request's dataID and simple form.
 */
using ShineEngine;

/// <summary>
/// 客户端经游戏服转发到中心服的请求
/// </summary>
public class CenterTransClientToGameRequest:GameRequest
{
	public const int dataID=1102;

	/** 转发的请求 */
	private CenterRequest _data;

	public CenterTransClientToGameRequest()
	{
		_dataID=dataID;
	}

	public void setData(CenterRequest data)
	{
		_data=data;
	}

	protected override void toWriteBytesSimple(BytesWriteStream stream)
	{
		stream.writeDataSimpleNotNull(_data);
	}
}
