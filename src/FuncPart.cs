/*
 * The player's function part: the tools that functions register by their function id, and the
 * page show tool of a function, whether it registered one itself or bound one to its rank tool.
 */
using ShineEngine;

/// <summary>
/// 功能部件
/// </summary>
public class FuncPart:PlayerBasePart
{
	private IntObjectMap<PlayerFuncTool> _tools=new IntObjectMap<PlayerFuncTool>();

	/** 注册功能插件 */
	public void registFuncTool(PlayerFuncTool tool)
	{
		tool.setMe(me);
		_tools.put(tool.funcID,tool);
	}

	/** 获取功能的页面显示插件 */
	public PlayerPageShowTool getPageShowTool(int funcID)
	{
		PlayerFuncTool tool=_tools.get(funcID);

		if(tool is PlayerRankTool)
			return ((PlayerRankTool)tool).getPageShowTool();

		return (PlayerPageShowTool)tool;
	}
}
