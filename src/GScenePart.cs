/*
 * Scene part for this game; it keeps a typed reference to the player and its data, and each
 * lifecycle override only calls the base class.
 */
using ShineEngine;

/// <summary>
/// 场景部件
/// </summary>
public class GScenePart:ScenePart
{
	/// <summary>
	/// Typed view of the owning player, set in setMe.
	/// </summary>
	public GPlayer gme;
	
	/// <summary>
	/// Typed copy of the part data, set in setData; returned by getGPartData.
	/// </summary>
	private GScenePartData _d;
	
	public GScenePart()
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
		
		_d=(GScenePartData)data;
	}

	public GScenePartData getGPartData()
	{
		return _d;
	}
	
	/** 构造 */
	public override void construct()
	{
		base.construct();
		
	}
	
	public override void init()
	{
		base.init();
		

	}
	
	public override void dispose()
	{
		base.dispose();
		
	}
	
	/** 读完数据后处理 */
	public override void afterReadData()
	{
		base.afterReadData();
	}
	
	public override void onSecond()
	{
		base.onSecond();
	}

	public override void onDaily()
	{
		base.onDaily();
	}

	/** 重载配置 */
	public override void onReloadConfig()
	{
		base.onReloadConfig();
	}
	
	public override void onFunctionOpen(int id)
	{
		base.onFunctionOpen(id);
	}
	
	public override void onFunctionClose(int id)
	{
		base.onFunctionClose(id);
	}
}
