/*
 * Exercises the box, portrait and donate flows of the lottery part, logging in a new random user
 * for each test so the daily open count starts full. Requests go through LoginGame.send with a
 * condition on client state to wait for. Results pushed back are caught by listeners on ReOpenBox
 * and ReLottery.
 */
using System;
using ShineEngine;
using Xunit;

/** 魔法盒(每日次数,得技能点和头像),只能选已有的头像,捐赠扔抽奖物 */
public class LotteryTests
{
	private GPlayer me;

	private LotteryPartData lottery;

	public LotteryTests()
	{
		LoginGame.login(Guid.NewGuid().ToString());
		me=GGameC.player;
		lottery=me.lottery.getGPartData();
	}

	[Fact]
	public void boxesOpenAsManyTimesADayAsLeftEachGivingSpAndANewPortrait()
	{
		int[] got=null;
		me.addEventListener(GGameEventType.ReOpenBox,e=>got=(int[])e.data);
		long sp=me.role.getCurrency(GCurrencyType.SkillPoint);
		int opens=lottery.dailyLastNum;
		Assert.True(opens>0);

		// Each open must lower dailyLastNum by one and fire ReOpenBox before the next one is sent;
		// with opens=3 the waits are for 2, then 1, then 0.
		for(int i=1;i<=opens;i++)
			LoginGame.send(new OpenBoxRequest(),()=>lottery.dailyLastNum==opens-i && got!=null);

		// got holds only the last event: portrait opens+1 and the box's sp.
		Assert.Equal(new[]{opens+1,GBoxConfig.getG(1).sp},got);
		Assert.Equal(sp+opens*GBoxConfig.getG(1).sp,me.role.getCurrency(GCurrencyType.SkillPoint));
		Assert.Equal(0,lottery.boxNum);
		Assert.True(me.grole.getGPartData().portraits.contains(opens+1));

		// With no opens left the server answers nothing, so got is still null after a sync.
		got=null;
		new OpenBoxRequest().send();
		LoginGame.sync();
		Assert.Null(got);
	}

	[Fact]
	public void onlyAPortraitHeldCanBeSelected()
	{
		GRolePartData role=me.grole.getGPartData();
		new SelectPortraitRequest(2).send();
		LoginGame.sync();
		// Selecting portrait 2 before owning it leaves the selection at 1.
		Assert.Equal(1,role.selectPortrait);

		// The first box open adds portrait 2, after which the same selection goes through.
		LoginGame.send(new OpenBoxRequest(),()=>role.portraits.contains(2));
		LoginGame.send(new SelectPortraitRequest(2),()=>role.selectPortrait==2);
	}

	[Fact]
	public void donateDetailShowsTheStockLeftAfterAThrow()
	{
		GGameUI.donateDetail.showByIndex(1);
		int stock=lottery.stuffs[2];
		int[] got=null;
		me.addEventListener(GGameEventType.ReLottery,e=>got=(int[])e.data);

		LoginGame.send(new LotteryRequest(2,1),()=>got!=null);

		Assert.Equal(new[]{2,1,GLotteryStuffConfig.getG(2).sp},got);
		Assert.Equal((stock-1).ToString(),LoginGame.text("donateDetailUI/item_3/num"));
		GGameUI.donateDetail.hide();
	}
}
