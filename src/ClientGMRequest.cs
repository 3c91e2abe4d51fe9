/*
 * A GM command typed into the debug screen, for the game server to run; it answers with an info
 * string.
 */
using ShineEngine;

/// <summary>
/// 客户端GM指令
/// </summary>
public class ClientGMRequest:GameRequest
{
	public const int dataID=1104;

	/** 指令 */
	private string _cmd;

	public ClientGMRequest(string cmd)
	{
		_dataID=dataID;
		_cmd=cmd;
	}

	protected override void toWriteBytesSimple(BytesWriteStream stream)
	{
		stream.writeUTF(_cmd);
	}
}
