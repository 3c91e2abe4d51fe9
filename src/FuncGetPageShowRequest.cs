/*
 * Asks for one page of a function's page show list; FuncReGetPageShowResponse brings it.
 */
using ShineEngine;

/// <summary>
/// 获取翻页显示的一页
/// </summary>
public class FuncGetPageShowRequest:GameRequest
{
	public const int dataID=1105;

	/** 功能ID */
	private int _funcID;

	/** 页 */
	private int _page;

	public FuncGetPageShowRequest(int funcID,int page)
	{
		_dataID=dataID;
		_funcID=funcID;
		_page=page;
	}

	protected override void toWriteBytesSimple(BytesWriteStream stream)
	{
		stream.writeInt(_funcID);
		stream.writeInt(_page);
	}
}
