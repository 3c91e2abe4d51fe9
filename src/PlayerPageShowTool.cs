/*
 * Shows a list that the server holds a page at a time. setCurrentPage asks for the page the client
 * looks at (-1, looking at none, asks for nothing); each page that arrives sizes the list to the
 * whole list's count and goes into it at its place (entry i of page p at p*eachPageShowNum+i,
 * places not yet received null), and then RankRefresh is dispatched with the function id.
 */
using ShineEngine;

/// <summary>
/// 玩家页面显示插件
/// </summary>
public class PlayerPageShowTool:PlayerFuncTool
{
	/** 每页数目 */
	private int _eachPageShowNum;

	private SList<RankData> _list=new SList<RankData>();

	public PlayerPageShowTool(int funcID,int eachPageShowNum):base(funcID)
	{
		_eachPageShowNum=eachPageShowNum;
	}

	/** 收到的列表 */
	public SList<RankData> getList()
	{
		return _list;
	}

	/** 设置当前页(-1为不看了) */
	public void setCurrentPage(int page)
	{
		if(page>=0)
			new FuncGetPageShowRequest(funcID,page).send();
	}

	/** 收到一页 */
	public void onReceivePage(int page,int total,SList<RankData> list)
	{
		int from=page*_eachPageShowNum;

		while(_list.size()<total)
			_list.add(null);

		for(int i=0;i<list.size();++i)
			_list[from+i]=list.get(i);

		me.dispatchSimpleEvent(GameEventType.RankRefresh,new int[]{funcID});
	}
}
