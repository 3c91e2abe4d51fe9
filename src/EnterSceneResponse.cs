/*
 * The server sends the player into a scene; the scene's drive type has the client run it.
 */
using ShineEngine;

/// <summary>
/// 进入场景
/// </summary>
public class EnterSceneResponse:GameResponse
{
	/** 消息ID */
	public const int dataID=3153;
	
	/** 场景ID */
	protected int _sceneID;
	
	public EnterSceneResponse()
	{
		_dataID=dataID;
	}
	
	protected override void toReadBytesSimple(BytesReadStream stream)
	{
		_sceneID=stream.readInt();
	}
	
	protected override void execute()
	{
		GameC.scene.enterScene(_sceneID);
	}
}
