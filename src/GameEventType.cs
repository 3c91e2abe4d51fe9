/*
 * The framework's player event types: the role's currency, exp, level and name changes, and a page
 * of a page show tool arriving (data: int[]{funcID}). The size of the range, which the game's own
 * types (GGameEventType, from 1001) follow, GConfig.makeConstSize sets from GGameEventType.
 */
public class GameEventType
{
	public static int size;

	/** 货币改变(data:货币类型) */
	public const int RefreshCurrency=2;

	/** 经验改变 */
	public const int RefreshExp=3;

	/** 升级(data:旧等级) */
	public const int RoleLevelUp=4;

	/** 改名 */
	public const int RoleChangeName=5;

	/** 翻页显示刷新(data:int[]{funcID}) */
	public const int RankRefresh=9;
}
