/*
 * Role part for this game. On top of the base role behaviour, it reads the selected portrait from
 * its own data and adds the portrait and the melee level and title to the role show data. The
 * lifecycle overrides only forward to the base class.
 */
using ShineEngine;

/// <summary>
/// 角色部件
/// </summary>
public class GRolePart:RolePart
{
	/// <summary>
	/// Typed view of the owning player, used to reach the melee part in makeRoleShowData.
	/// </summary>
	public GPlayer gme;
	
	/// <summary>
	/// Typed copy of the part data, set in setData.
	/// </summary>
	private GRolePartData _d;
	
	public GRolePart()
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
		
		_d=(GRolePartData)data;
	}

	public GRolePartData getGPartData()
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

	public int getSelectPortrait()
	{
		return _d.selectPortrait;
	}

	/// <summary>
	/// data must be a GRoleShowData. The melee part must already have its data set, which
	/// readListData does for all parts.
	/// </summary>
	public override void makeRoleShowData(RoleShowData data)
	{
		base.makeRoleShowData(data);

		GRoleShowData ghData=(GRoleShowData)data;

		ghData.portrait=getSelectPortrait();
		// The melee values come from the raw level and title fields, not from the computed show
		// level.
		ghData.meleeLevel=gme.melee.getGPartData().level;
		ghData.meleeTitle=gme.melee.getGPartData().title;
	}
}
