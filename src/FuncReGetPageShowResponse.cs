/*
 * One page of a function's page show list: the function, the page and its entries (each with its
 * dataID), which the function's page show tool takes.
 */
using ShineEngine;

/// <summary>
/// 翻页显示的一页
/// </summary>
public class FuncReGetPageShowResponse:GameResponse
{
	public const int dataID=1203;

	private int _funcID;

	private int _page;

	private SList<RankData> _list=new SList<RankData>();

	public FuncReGetPageShowResponse()
	{
		_dataID=dataID;
	}

	protected override void toReadBytesSimple(BytesReadStream stream)
	{
		_funcID=stream.readInt();
		_page=stream.readInt();

		for(int i=stream.readLen();i>0;--i)
			_list.add((RankData)stream.readDataSimpleNotNull());
	}

	protected override void execute()
	{
		me.func.getPageShowTool(_funcID).onReceivePage(_page,_list);
	}
}
