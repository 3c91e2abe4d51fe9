/*
 * One chat line: its channel type and text.
 */
using ShineEngine;

/// <summary>
/// 210-聊天数据
/// </summary>
public class ChatData:BaseData
{
	/** 数据ID */
	public const int dataID=210;
	
	/** 类型 */
	public int type;
	
	/** 内容 */
	public string text="";
	
	public ChatData()
	{
		_dataID=dataID;
	}
	
	public override string getDataClassName()
	{
		return "ChatData";
	}
	
	protected override void toReadBytesSimple(BytesReadStream stream)
	{
		type=stream.readInt();
		text=stream.readUTF();
	}
	
	protected override void toWriteBytesSimple(BytesWriteStream stream)
	{
		stream.writeInt(type);
		stream.writeUTF(text);
	}
}
