/*
 * Shows a list that the server holds a page at a time: the entries received so far, and the page
 * the client looks at (-1 when it looks at none).
 */
using ShineEngine;

/// <summary>
/// 玩家页面显示插件
/// </summary>
public class PlayerPageShowTool:PlayerFuncTool
{
	/** 每页数目 */
	private int _eachPageShowNum;

	/** 当前页 */
	private int _currentPage=-1;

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
		_currentPage=page;
	}
}
