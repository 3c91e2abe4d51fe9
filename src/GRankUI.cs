/*
 * Melee leaderboard with tabs for the current season and the last season. Each tab reads a paged
 * list from the function page tool chosen by _rankType. Switching tabs detaches the old tool's
 * page, loads the new tool's list and requests page 0. RankRefresh events reload the list only
 * when they match the shown tab. A one-second interval started in init rewrites the season
 * countdown until dispose clears it.
 */
using UnityEngine;
using ShineEngine;

/// <summary>
/// 排行界面
/// </summary>
public class GRankUI:GameUIBase
{
	private UIModel_rankListUI _model;
	/** 玩家数据 */
	public GPlayer gme=GGameC.player;
	/** 上次排行时间 */
	private int _changeLastTimeIndex=-1;
	/** 排行类型 1.上一赛季 2.当前赛季 */
	private int _rankType=2;
	
	public GRankUI():base(GUIInstanceType.Rank)
	{
		
	}
	
	protected override void registLogics()
	{
	}
	
	protected override UIModel createModel()
	{
		_model=new UIModel_rankListUI();
		return _model;
	}
	
	protected override void init()
	{
		base.init();
		
		_model.retButton.click=onClickReturn;
		
		// Order matters. Page -1 goes to the tool of the tab being left, then _rankType switches,
		// so the refresh and page 0 go to the new tab's tool.
		_model.rankBt.click=()=>
		{
			//停止指向上一页
			onNewPage(-1);
			//排行类型
			_rankType=2;
			
			refreshRank();
			
			onNewPage(0);
			
			//清空
			_model.rankList.scrollView.resetGridData();
		};
		
		_model.lastRankBt.click=()=>
		{
			//停止指向上一页
			onNewPage(-1);
			//排行类型
			_rankType=1;
			
			refreshRank();
			
			onNewPage(0);
			
			//清空
			_model.rankList.scrollView.resetGridData();
		};
		
		_model.rankList.scrollView.nullDontShow=true;
		
		// The page count comes from GGlobal.meleeRankPageNum, and each page change is routed to
		// onNewPage.
		_model.rankList.setPageNum(GGlobal.meleeRankPageNum,onNewPage);
		
		_model.rankList.setDataAction(onSetGridData);
		
		_changeLastTimeIndex=TimeDriver.instance.setInterval(calculateDeadline,1000);
		
		// Registered through registPlayerEventListener, so no matching removal is needed here.
		registPlayerEventListener(GameEventType.RankRefresh,onRefreshRank);
		registPlayerEventListener(GGameEventType.NextSeason,onNextSeasonDeadlineChange);
		registPlayerEventListener(GGameEventType.RefreshLastSeasonRank,onMyRankChange);
	}
	
	protected override void dispose()
	{
		if(_changeLastTimeIndex!=-1)
		{
			TimeDriver.instance.clearInterval(_changeLastTimeIndex);
		}
		
		base.dispose();
	}


	private void onNextSeasonDeadlineChange()
	{
		calculateDeadline(0);
	}

	/// <summary>
	/// Works in whole seconds. For example, 90000 seconds left gives 90000/86400 = 1 day and
	/// 90000/3600 = 25, which %24 gives 1 hour.
	/// </summary>
	private void calculateDeadline(int delay)
	{
		MeleePartData meleeData=gme.melee.getGPartData();
		long endTimeMillis = meleeData.nextSeasonTime;
		
		long endTime=endTimeMillis/1000;
		long now=(DateControl.getFixedTimeMillis()/1000);
		
		long temp=endTime-now;
		
		// A past or current end time returns early and keeps the last text shown.
		if(temp<=0)
		{
			//到赛季结束恰好是0秒
			return;
		}
		
		long endDay=temp/(24*3600);
		long endHours=temp/(3600)%24;
		
		_model.endTimeTitle.setString("当前赛季结束时间："+endDay+"天"+endHours+"小时");
	}

	private void onMyRankChange()
	{
		refreshMyRank();
	}

	private void refreshMyRank()
	{
		_model.myRank.setString("我的排名：121");
	}
	
	protected override void onEnter()
	{
		base.onEnter();
		
		// The countdown label is hidden on entry but its text is still updated below.
		_model.endTimeTitle.setActive(false);
		
		// Entry always opens on the current-season tab.
		_rankType=2;
		
		refreshRank();
		
		onNewPage(0);
		
		//清空
		_model.rankList.scrollView.resetGridData();
		
		calculateDeadline(0);

		refreshMyRank();
	}
	
	protected override void onExit()
	{
		base.onExit();
	}
	
	protected override void onResize()
	{
		base.onResize();
	}
	
	private void onClickReturn()
	{
		hide();
		GGameUI.main.show();
	}
	
	/** 刷新排行 */
	private void refreshRank()
	{
		_model.rankList.setDataList(getNowPageShowTool().getList().ToArray());
	}
	
	/** 当前页面显示器 */
	private PlayerPageShowTool getNowPageShowTool()
	{
		// Type 2 reads the current melee ranking and any other value reads the last-season
		// ranking.
		int funcID=_rankType==2 ? GFunctionType.Melee : GFunctionType.MeleeLastSeasonRank;
		
		return me.func.getPageShowTool(funcID);
	}
	
	/** 页数请求 */
	private void onNewPage(int page)
	{
		getNowPageShowTool().setCurrentPage(page);
	}
	
	/** 设置数据 */
	private void onSetGridData(int id,int dataId)
	{
		PlayerRankData data=(PlayerRankData)_model.rankList.getGridData(id);
		
		UIElement_rankGrid u=_model.rankList.getGrid(id);
		
		int rank=data.rank;
		// Ranks 1 to 3 use the gold number text. Higher ranks use the plain text, shrunk to 0.8
		// from 100 up so longer numbers fit.
		if(rank>3)
		{
			u.goldRankNum.gameObject.SetActive(false);
			u.rankNum.gameObject.SetActive(true);
			u.rankNum.setString(rank.ToString());
			
			if(rank>=100)
			{
				u.rankNum.gameObject.transform.localScale=new Vector3(0.8f,0.8f,1f);
			}
			else
			{
				u.rankNum.gameObject.transform.localScale=new Vector3(1f,1f,1f);
			}
		}
		else
		{
			u.rankNum.gameObject.SetActive(false);
			u.goldRankNum.gameObject.SetActive(true);
			u.goldRankNum.setString(rank.ToString());
		}
		
		
		GRoleShowData playerShowData=(GRoleShowData)data.showData;
		
		u.scoreNum.setString(TextConfig.getValue(GTextEnum.ScoreNum)+data.value);
		
		u.nameTxt.setString(playerShowData.name);
		Sprite headIconSprite = LoadControl.getUnityObjectByType<Sprite>(GPortraitConfig.getG(playerShowData.portrait).iconT);
		u.headIcon.setSprite(headIconSprite);

		Sprite rankIconSprite = LoadControl.getUnityObjectByType<Sprite>(GMeleeScoreLevelConfig.getG(playerShowData.getShowLevel()).iconT);
		u.rankIcon.setSprite(rankIconSprite);
	}
	
	private void onRefreshRank(SEvent evt)
	{
		// The first element of the event data is the function id whose ranking changed.
		int funcID=((int[])evt.data)[0];
		
		// Refreshes only when the id matches the visible tab. Unrelated ids are ignored.
		if(funcID==GFunctionType.Melee)
		{
			if(_rankType!=2)
				return;
		}
		else if(funcID==GFunctionType.MeleeLastSeasonRank)
		{
			if(_rankType!=1)
				return;
		}
		else
		{
			return;
		}
		
		refreshRank();
	}
	
	protected override void preHide()
	{
		base.preHide();
		// Page -1 is sent to the current tool while the panel hides, the same call used before
		// switching tabs.
		onNewPage(-1);
	}
}
