/*
 * One page of a function's page show list: the function, the page, how many the whole list holds
 * and the page's entries (each with its dataID), which the function's page show tool takes.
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

	/** 整个列表的数目 */
	private int _total;

	private SList<RankData> _list=new SList<RankData>();

	public FuncReGetPageShowResponse()
	{
		_dataID=dataID;
	}

	protected override void toReadBytesSimple(BytesReadStream stream)
	{
		_funcID=stream.readInt();
		_page=stream.readInt();
		_total=stream.readInt();

		for(int i=stream.readLen();i>0;--i)
			_list.add((RankData)stream.readDataSimpleNotNull());
	}

	protected override void execute()
	{
		me.func.getPageShowTool(_funcID).onReceivePage(_page,_total,_list);
	}
}
