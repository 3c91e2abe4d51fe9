/*
 * An info code to show, its text from the info code config.
 */
using ShineEngine;

/// <summary>
/// 中心服推送信息码
/// </summary>
public class SendInfoCodeFromCenterResponse:GameResponse
{
	public const int dataID=3203;

	private int _code;

	public SendInfoCodeFromCenterResponse()
	{
		_dataID=dataID;
	}

	protected override void toReadBytesSimple(BytesReadStream stream)
	{
		_code=stream.readInt();
	}

	protected override void execute()
	{
		GameC.info.showInfoCode(_code);
	}
}
