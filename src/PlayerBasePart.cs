/*
 * Base of the player's parts: the player it belongs to, empty lifecycle hooks for a part that has
 * no work in them, and the calls when one of the player's functions opens or closes.
 */

/// <summary>
/// 玩家部件基类
/// </summary>
public abstract class PlayerBasePart:BasePart
{
	/** 所属玩家 */
	protected Player me;

	public virtual void setMe(Player player)
	{
		me=player;
	}

	/** 构造 */
	public override void construct() {}

	/** 初始化 */
	public override void init() {}

	/** 析构 */
	public override void dispose() {}

	/** 读完数据后 */
	public override void afterReadData() {}

	/** 每秒 */
	public override void onSecond() {}

	/** 每日 */
	public override void onDaily() {}

	/** 重载配置 */
	public override void onReloadConfig() {}

	/** 功能开启 */
	public virtual void onFunctionOpen(int id) {}

	/** 功能关闭 */
	public virtual void onFunctionClose(int id) {}
}
