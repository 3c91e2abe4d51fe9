/*
 * Solo part that holds a typed player reference and its SoloPartData. Every lifecycle override has
 * an empty body and does not call the base class.
 */
using ShineEngine;

public class SoloPart:PlayerBasePart
{
	/// <summary>
	/// Typed view of the owning player, set in setMe.
	/// </summary>
	public GPlayer gme;
	
	private SoloPartData _d;
	
	public SoloPart()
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
		// The data must be a SoloPartData, or the cast throws.
		_d=(SoloPartData)data;
	}
	
	public SoloPartData getGPartData()
	{
		return _d;
	}
	
	public override void construct()
	{
	}
	
	public override void init()
	{
	}
	
	public override void dispose()
	{
	}
	
	public override void afterReadData()
	{
	}
	
	public override void onSecond()
	{
	}
	
	public override void onDaily()
	{
	}
	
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
