using System;
using ShineEngine;
using Xunit;

/** 英雄: 选英雄,用技能点买英雄,学天赋(不过最高级,技能点够) */
public class HeroTests
{
	/// <summary>
	/// xUnit builds a new instance for each test, so each test gets its own uid and player.
	/// </summary>
	private string _uid=Guid.NewGuid().ToString();

	private GPlayer me => GGameC.player;

	/// <summary>
	/// The client's copy of the skill points, as updated by server replies.
	/// </summary>
	private long sp => me.role.getPartData().currencies[GCurrencyType.SkillPoint];

	public HeroTests()
	{
		LoginGame.login(_uid);
	}

	private void setServerSp(long value)
	{
		// The change is made on the server side only. The client sees it just through later
		// replies.
		LoginGame.server.getPlayer(_uid).grole.currencies[GCurrencyType.SkillPoint]=value;
	}

	private int talent(int characterID,int id)
	{
		return me.gcharacter.getCharacterLogic(characterID).getGData().talents.get(id);
	}

	[Fact]
	public void aBoughtHeroCanBeSelected()
	{
		setServerSp(GCharacterConfig.getG(2).price);
		LoginGame.send(new BuyOneHeroRequest(2),()=>me.gcharacter.getCharacterLogic(2)!=null);

		int selected=0;
		me.addEventListener(GGameEventType.SelectCharacter,e=>selected++);
		LoginGame.send(new SelectCharacterRequest(2),()=>selected>0);

		Assert.Equal(2,me.gcharacter.getGPartData().selectID);
		Assert.Equal(2,LoginGame.server.getPlayer(_uid).gcharacter.selectID);
	}

	[Fact]
	public void buyingAHeroTakesItsPriceInSpAndNeedsIt()
	{
		int price=GCharacterConfig.getG(2).price;
		setServerSp(price-1);
		// One point short of the price, the purchase is refused. sync waits until the server has
		// dealt with it.
		new BuyOneHeroRequest(2).send();
		LoginGame.sync();
		Assert.False(me.gcharacter.getGPartData().characters.contains(2));

		int added=0;
		me.addEventListener(GGameEventType.AddNewCharacter,e=>added++);
		setServerSp(price+5);
		LoginGame.send(new BuyOneHeroRequest(2),()=>added>0);

		Assert.True(me.gcharacter.getGPartData().characters.contains(2));
		// Paying price out of price+5 leaves 5.
		Assert.Equal(5,sp);
	}

	[Fact]
	public void aTalentRisesALevelForItsCostUpToItsMax()
	{
		int max=GTalentConfig.getG(1).levelMax;
		int cost=GTalentLevelConfig.getG(1,1).cost;
		setServerSp(cost-1);
		new LearnTalentRequest(1,1).send();
		LoginGame.sync();
		Assert.Equal(0,talent(1,1));

		setServerSp(10000);
		int refreshed=0;
		me.addEventListener(GGameEventType.RefreshTalent,e=>refreshed++);

		// Sending max+1 requests tries one level past the max. Only max refresh events arrive, and
		// the level stops at max.
		for(int i=0;i<=max;i++)
			new LearnTalentRequest(1,1).send();

		LoginGame.sync();
		Assert.Equal(max,refreshed);
		Assert.Equal(max,talent(1,1));

		int spent=0;
		// spent sums the costs of levels 1 to max. For example, costs of 10, 20 and 30 give 60,
		// leaving 9940.
		for(int i=1;i<=max;i++)
			spent+=GTalentLevelConfig.getG(1,i).cost;

		Assert.Equal(10000-spent,sp);
		// The melee part's totalSp records the same amount spent.
		Assert.Equal(spent,me.melee.getGPartData().totalSp);
	}
}
