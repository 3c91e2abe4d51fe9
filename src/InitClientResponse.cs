/*
 * The game server's answer to the login: the login data (a GameLoginData, dataID first), then the
 * player's list data in its full form, which GameMainControl reads into the player.
 */
using ShineEngine;

/// <summary>
/// 登录后初始化客户端
/// </summary>
public class InitClientResponse:GameResponse
{
	public const int dataID=1201;

	/** 登录数据 */
	private GameLoginData _loginData;

	/** 玩家数据 */
	private PlayerListData _listData;

	public InitClientResponse()
	{
		_dataID=dataID;
	}

	protected override void toReadBytesSimple(BytesReadStream stream)
	{
		_loginData=(GameLoginData)stream.readDataSimpleNotNull();
		_listData=me.createListData();
		_listData.readBytesFull(stream);
	}

	protected override void execute()
	{
		GameC.main.onInitClient(_loginData,_listData);
	}
}
