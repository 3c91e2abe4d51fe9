/*
 * Lottery part that holds a typed player reference and its LotteryPartData. Its lifecycle
 * overrides have empty bodies and do not call the base class, so only setMe and setData reach base
 * behaviour.
 */
using ShineEngine;

public class LotteryPart:PlayerBasePart
{
	/// <summary>
	/// Typed view of the owning player, set in setMe.
	/// </summary>
	public GPlayer gme;
	
	private LotteryPartData _d;
	
	public LotteryPart()
	{
	}
	
	public override void setMe(Player player)
	{
		base.setMe(player);
		
		gme=(GPlayer)player;
	}
	
	/** 设置数据 */
	public override void setData(BaseData data)
	{
		base.setData(data);
		// The data must be a LotteryPartData, or the cast throws.
		_d=(LotteryPartData)data;
	}
	
	public LotteryPartData getGPartData()
	{
		return _d;
	}
	
	/** 构造 */
	public override void construct()
	{
	}
	
	public override void init()
	{
	}
	
	public override void dispose()
	{
	}
	
	/** 读完数据后处理 */
	public override void afterReadData()
	{
	}
	
	public override void onSecond()
	{
	}
	
	public override void onDaily()
	{
	}
	
	/** 重载配置 */
	public override void onReloadConfig()
	{
	}
	
	public override void onFunctionOpen(int id)
	{
	}
	
	public override void onFunctionClose(int id)
	{
	}
}
