/*
 * Drives screens by clicking paths through LoginGame and checks the result either on the server
 * record or in the shown UI. rename opens the edit dialog from the player info screen, fills the
 * input and confirms; shownGrids counts the active children under a path. xUnit makes a new
 * instance for each test, so _uid is a new user every time.
 */
using System;
using System.Linq;
using ShineEngine;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/** 界面上的事: 改名(空名不发),排行翻页,商店页签与顶栏 */
public class ScreenTests
{
	private string _uid=Guid.NewGuid().ToString();

	private void rename(string name)
	{
		LoginGame.click("playerInfoUI/leftGroup/nameEditGrop/btnEdit");
		// Sets the InputField text directly rather than typing it.
		LoginGame.find("changeNameUI/nameInput").GetComponent<InputField>().text=name;
		LoginGame.click("changeNameUI/btnSure");
	}

	/** 路径下显示着的格子数 */
	private int shownGrids(string path)
	{
		Transform t=LoginGame.find(path).transform;
		// Only children whose activeSelf is true are counted, so inactive grids under the same
		// parent are ignored.
		return Enumerable.Range(0,t.childCount).Count(i=>t.GetChild(i).gameObject.activeSelf);
	}

	[Fact]
	public void aNewNameShowsAndAnEmptyNameSendsNothing()
	{
		LoginGame.login(_uid);
		string name=GGameC.player.grole.name;
		GGameUI.playerInfo.show();

		// An empty name must not reach the server, which is checked on the server record after a
		// sync.
		rename("");
		LoginGame.sync();
		Assert.Equal(name,LoginGame.server.getPlayer(_uid).grole.name);

		rename("新名字");
		LoginGame.frames(()=>LoginGame.text("playerInfoUI/leftGroup/nameEditGrop/lblName")=="新名字");
		GGameUI.playerInfo.hide();
	}

	[Fact]
	public void theRankAsksForTheNextPageWhileItShowsPlacesNotYetReceived()
	{
		// Logs in meleeRankEachPageShowNum+1 other users, so the melee rank holds more places than
		// one page.
		for(int i=0;i<GGlobal.meleeRankEachPageShowNum+1;i++)
			LoginGame.login(Guid.NewGuid().ToString());

		LoginGame.login(_uid);
		GGameUI.rank.show();
		SList<RankData> list=GGameC.player.func.getPageShowTool(GFunctionType.Melee).getList();
		// Waits until the list is longer than one page and has no empty place, meaning the next
		// page has arrived.
		LoginGame.frames(()=>list.size()>GGlobal.meleeRankEachPageShowNum && list.All(v=>v!=null));

		Assert.Equal("12",LoginGame.text("rankListUI/rankList/grid11/rankNum"));
		GGameUI.rank.hide();
	}

	[Fact]
	public void shopTabsListTheirRowsAndTheTopBarGoesToDonate()
	{
		LoginGame.login(_uid);
		GGameUI.shop.show();
		// Each tab's row count comes from a config dictionary, and the unfiltered shop shows the
		// sum of all three.
		int charges=GChargeConfig.getGDic().size(),boxes=GBoxConfig.getGDic().size(),stuffs=GLotteryStuffConfig.getGDic().size();
		Assert.Equal(charges+boxes+stuffs,shownGrids("shopUI/elements"));

		LoginGame.click("shopUI/tabs/tabDiamond");
		Assert.Equal(charges,shownGrids("shopUI/elements"));
		LoginGame.click("shopUI/tabs/tabBox");
		Assert.Equal(boxes,shownGrids("shopUI/elements"));
		LoginGame.click("shopUI/tabs/tabGift");
		Assert.Equal(stuffs,shownGrids("shopUI/elements"));

		// The top bar's donate button swaps the shop for the donate screen, and back returns to
		// main.
		LoginGame.click("topBarUI/btnDonate");
		Assert.False(GGameUI.shop.isShow);
		Assert.True(GGameUI.donate.isShow);
		LoginGame.click("topBarUI/btnBack");
		Assert.True(GGameUI.main.isShow);
	}
}
