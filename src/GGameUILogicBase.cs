using ShineEngine;


/// <summary>
/// 游戏ui逻辑/控制基类
/// </summary>
[Hotfix]
public class GGameUILogicBase:GameUILogicBase
{
	/** 主角 */
	public GPlayer gme=GGameC.player;

	public GGameUILogicBase(int id) : base(id)
	{
	}
}
