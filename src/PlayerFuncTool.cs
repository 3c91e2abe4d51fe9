/*
 * Base of a tool that a function registers with the player's function part: its function id and
 * the player it works for.
 */

/// <summary>
/// 玩家功能插件
/// </summary>
public class PlayerFuncTool
{
	/** 功能ID */
	public readonly int funcID;

	protected Player me;

	public PlayerFuncTool(int funcID)
	{
		this.funcID=funcID;
	}

	public void setMe(Player player)
	{
		me=player;
	}
}
