/*
 * A unit of the scene said a chat line.
 */
using ShineEngine;

/// <summary>
/// 单位聊天
/// </summary>
public class UnitChatResponse:SceneSResponse
{
	/** 消息ID */
	public const int dataID=3154;
	
	protected int _instanceID;
	
	protected ChatData _chatData;
	
	public UnitChatResponse()
	{
		_dataID=dataID;
	}
	
	protected override void toReadBytesSimple(BytesReadStream stream)
	{
		_instanceID=stream.readInt();
		_chatData=new ChatData();
		_chatData.readBytesSimple(stream);
	}
	
	protected override void execute()
	{
		scene.show.onUnitChat(scene.getUnit(_instanceID),_chatData);
	}
}
