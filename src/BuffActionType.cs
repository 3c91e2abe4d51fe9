/*
 * The buff actions the buff logic applies (a level's actions rows start with one), and the size of
 * the BuffActionType range; GConfig.makeConstSize sets it from GBuffActionType.
 */
public class BuffActionType
{
	public static int size;

	/** 加状态(args:状态) */
	public const int AddStatus=1;

	/** 加属性(args:属性,值) */
	public const int AddAttribute=2;

	/** 每秒改变属性(args:属性,值) */
	public const int IntervalAttribute=3;
}
