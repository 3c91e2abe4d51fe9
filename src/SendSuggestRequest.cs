/*
 * Center-server request 9005 carrying a suggestion type and text. After the base header it writes
 * one int, then the string via writeUTF, in that order.
 */
using ShineEngine;

/// <summary>
/// (createRequestClass)
/// </summary>
public class SendSuggestRequest:GCenterRequest
{
	/// <summary>
	/// 消息ID
	/// </summary>
	public const int dataID=9005;

	/// <summary>
	/// 建议类型
	/// </summary>
	protected int _type;
	/// <summary>
	/// 建议内容
	/// </summary>
	protected string _content;
	
	public SendSuggestRequest(int type,string content)
	{
_dataID = dataID;
_type = type;
_content = content;
	}
	
	protected override void copyData()
	{
		base.copyData();
		
	}
	
	protected override void toWriteBytesSimple(BytesWriteStream stream)
	{
		base.toWriteBytesSimple(stream);
		stream.writeInt(_type);
		stream.writeUTF(_content);
	}
}
