/*
 * The framework's player event types: the role's currency, exp, level and name changes, a page of a
 * page show tool arriving (data: int[]{funcID}), entering and leaving scenes, the fight data of the
 * player's characters changing, battle states and the matching. The size of the range, which the game's own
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

	/** 进入场景(data:场景ID) */
	public const int EnterScene=6;

	/** 离开场景结束 */
	public const int LeaveSceneOver=8;

	/** 翻页显示刷新(data:int[]{funcID}) */
	public const int RankRefresh=9;

	/** 属性改变(data:改变的类型组bool[]) */
	public const int RefreshAttribute=10;

	/** 冷却改变 */
	public const int RefreshCD=11;

	/** buff改变 */
	public const int RefreshBuff=12;

	/** 战斗状态改变 */
	public const int BattleStateChange=13;

	/** 开始匹配(data:功能ID) */
	public const int MatchStart=14;

	/** 取消匹配(data:功能ID) */
	public const int MatchCancel=15;

	/** 匹配结束,已匹配到(data:功能ID) */
	public const int MatchOver=16;
}
