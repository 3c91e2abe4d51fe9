/*
 * Says a chat line in the scene as one of this client's units.
 */
using ShineEngine;

/// <summary>
/// 客户端单位聊天
/// </summary>
public class CUnitChatRequest:GameRequest
{
	/** 消息ID */
	public const int dataID=3106;
	
	protected int _instanceID;
	
	protected ChatData _chatData;
	
	public CUnitChatRequest(int instanceID,ChatData chatData)
	{
		_dataID=dataID;
		_instanceID=instanceID;
		_chatData=chatData;
	}
	
	protected override void toWriteBytesSimple(BytesWriteStream stream)
	{
		base.toWriteBytesSimple(stream);
		stream.writeInt(_instanceID);
		_chatData.writeBytesSimple(stream);
	}
}
