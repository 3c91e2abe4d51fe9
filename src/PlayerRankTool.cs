/*
 * A function's ranking: the server ranks, and the client sees the ranking through the page show
 * tool bound to it under the same function id.
 */

/// <summary>
/// 玩家排行插件
/// </summary>
public class PlayerRankTool:PlayerFuncTool
{
	private PlayerPageShowTool _pageShowTool;

	public PlayerRankTool(int funcID):base(funcID)
	{
	}

	public PlayerPageShowTool getPageShowTool()
	{
		return _pageShowTool;
	}

	/** 绑定页面显示插件 */
	public void bindPageShowTool(int eachPageShowNum)
	{
		_pageShowTool=new PlayerPageShowTool(funcID,eachPageShowNum);
		_pageShowTool.setMe(me);
	}
}
