/*
 * A text to show, with its show type.
 */
using ShineEngine;

/// <summary>
/// 中心服推送信息字符串
/// </summary>
public class SendInfoStringFromCenterResponse:GameResponse
{
	public const int dataID=3204;

	/** 显示方式 */
	private int _type;

	private string _str;

	public SendInfoStringFromCenterResponse()
	{
		_dataID=dataID;
	}

	protected override void toReadBytesSimple(BytesReadStream stream)
	{
		_type=stream.readInt();
		_str=stream.readUTF();
	}

	protected override void execute()
	{
		GameC.info.showInfoString(_type,_str);
	}
}
