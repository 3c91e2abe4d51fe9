/*
 * Melee part that derives a display level from the melee data and manages the melee rank pages.
 * construct registers a rank tool for the Melee function and a separate page tool for the last
 * season's rank. After data is read, and on every season change, countShowLevel recomputes
 * `_showLevel` from level and title and announces it with an event. nextSeason resets the
 * current-season fields in the shared MeleePartData before recomputing, so listeners see the reset
 * values.
 */
using ShineEngine;

/// <summary>
/// 乱斗部件
/// </summary>
public class MeleePart:PlayerBasePart
{
	/// <summary>
	/// Typed view of the owning player, set in setMe.
	/// </summary>
	public GPlayer gme;
	
	/// <summary>
	/// Shared MeleePartData, also read directly by GRolePart for role display.
	/// </summary>
	private MeleePartData _d;
	/** 展示等级 */
	private int _showLevel;
	/** 最高展示等级 */
	private int _highestShowLevel;
	
	private PlayerRankTool _rankTool;

	private PlayerPageShowTool _seasonPageShowTool;
	private PlayerPageShowTool _lastSeasonPageShowTool;

	public MeleePart()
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
		
		_d=(MeleePartData)data;
	}
	
	public MeleePartData getGPartData()
	{
		return _d;
	}
	
	/** 构造 */
	public override void construct()
	{
		// Uses me.func, so the func part must already exist; registParts creates func before
		// melee.
		me.func.registFuncTool(_rankTool=new PlayerRankTool(GFunctionType.Melee));
		// The current-season page view is the one owned by the rank tool. Its page size is then
		// set to the melee rank page count.
		_seasonPageShowTool=_rankTool.getPageShowTool();
		_rankTool.bindPageShowTool(GGlobal.meleeRankEachPageShowNum);
		// The last season's rank gets its own page tool, registered under a separate function type
		// and using the same page size.
		me.func.registFuncTool(_lastSeasonPageShowTool=new PlayerPageShowTool(GFunctionType.MeleeLastSeasonRank,GGlobal.meleeRankEachPageShowNum));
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
		// Derives the show level as soon as data arrives, so getShowLevel is valid after loading.
		countShowLevel();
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

	/** 获取展示等级 */
	public int getShowLevel()
	{
		return _showLevel;
	}

	public PlayerRankTool getRankTool()
	{
		return _rankTool;
	}
	
	/// <summary>
	/// The event is dispatched after `_showLevel` is updated, so handlers read the new value.
	/// </summary>
	public void countShowLevel()
	{
		_showLevel=GGameUtils.getMeleeShowLevel(_d.level,_d.title);
		me.dispatchSimpleEvent(GGameEventType.RefreshMeleeShowLevel,null);
	}

	public void countHighestShowLevel()
	{
		_highestShowLevel=GGameUtils.getMeleeShowLevel(_d.highestLevel,_d.highestTitle);
		me.dispatchSimpleEvent(GGameEventType.RefreshMeleeHighestShowLevel,null);
	}

	/** 下赛季 */
	public void nextSeason(long nextSeasonTime)
	{
		_d.nextSeasonTime=nextSeasonTime;
		_d.score=0;
		_d.level=1;
		_d.title=-1;
		_d.raceIndex=-1;
		
		// Clears the existing array in place, so its length stays as it was read.
		for(int i=_d.raceResults.Length-1;i>=0;--i)
		{
			_d.raceResults[i]=false;
		}
		
		//通知
		countShowLevel();
		me.dispatchSimpleEvent(GGameEventType.RefreshMeleeRace,null);
		me.dispatchSimpleEvent(GGameEventType.RefreshMeleeRank,null);
		me.dispatchSimpleEvent(GGameEventType.RefreshMeleeScore,null);
		me.dispatchSimpleEvent(GGameEventType.NextSeason,null);
	}
}
