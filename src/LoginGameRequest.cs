/*
 * The login to the game server, sent once the socket is connected: the user's uid. The server
 * answers with InitClientResponse, which carries that user's player.
 */
using ShineEngine;

/// <summary>
/// 登录游戏服
/// </summary>
public class LoginGameRequest:GameRequest
{
	public const int dataID=1101;

	/** 用户ID */
	private string _uid;

	public LoginGameRequest(string uid)
	{
		_dataID=dataID;
		_uid=uid;
	}

	protected override void toWriteBytesSimple(BytesWriteStream stream)
	{
		stream.writeUTF(_uid);
	}
}
