/*
 * Logs in through LoginGame and checks that the server's player record reaches each client part
 * and the main screen. A second test logs in against a closed port and checks that the failure is
 * reported and the main screen stays hidden. ShineSetting.gamePort is static, so that test keeps
 * the old value and puts it back in finally; without this, later tests would connect to the closed
 * port.
 */
using System.Linq;
using ShineEngine;
using Xunit;

/** 登录: 经替身游戏服登录,服务器的玩家数据填进各部件,主界面显示;连不上时报告 */
public class LoginTests
{
	[Fact]
	public void aNewUserGetsTheServersPlayerInEveryPartAndTheMainScreen()
	{
		// The assertions that follow assume the login has finished by the time this call returns.
		LoginGame.login("login-new");

		GPlayerListData data=LoginGame.server.getPlayer("login-new");
		GPlayer me=GGameC.player;

		Assert.Equal(data.grole.playerID,me.grole.playerID);
		Assert.Equal(data.grole.name,me.grole.name);
		// The level is expected to be 1 for a new user rather than read from the server record,
		// while the other role fields are compared with the server's copy.
		Assert.Equal(1,me.grole.level);
		Assert.Equal(data.grole.currencies,me.grole.getPartData().currencies);
		Assert.Equal(data.grole.selectPortrait,me.grole.getSelectPortrait());
		Assert.Equal(me.grole.name,me.grole.getSelfRoleShowData().name);

		Assert.NotEmpty(data.gcharacter.characters);
		Assert.Equal(data.gcharacter.selectID,me.gcharacter.getGPartData().selectID);
		Assert.Equal(data.gcharacter.selectID,((GCharacterUseLogic)me.gcharacter.getCurrentCharacterUseLogic()).getGData().id);

		Assert.Equal(data.melee.level,me.melee.getGPartData().level);
		Assert.Equal(data.melee.title,me.melee.getGPartData().title);
		// raceIndex is expected to be -1 right after login, not a value taken from the server
		// data.
		Assert.Equal(-1,me.melee.getGPartData().raceIndex);
		Assert.Equal(GGameUtils.getMeleeShowLevel(data.melee.level,data.melee.title),me.melee.getShowLevel());
		Assert.NotNull(me.func.getPageShowTool(GFunctionType.Melee));
		Assert.NotNull(me.func.getPageShowTool(GFunctionType.MeleeLastSeasonRank));
		Assert.NotNull(me.lottery.getGPartData().stuffs);
		Assert.NotNull(me.solo.getGPartData().heroBattleCount);

		Assert.True(GGameUI.main.isShow);
		Assert.Contains(me.grole.name,LoginGame.shownTexts());
	}

	[Fact]
	public void withNoServerTheFailedConnectionIsReported()
	{
		LoginGame.start();
		int port=ShineSetting.gamePort;
		// Points the game at a port nothing listens on; the original value is kept in port for the
		// finally block.
		ShineSetting.gamePort=LoginGame.closedPort();

		try
		{
			GGameC.main.backToLogin();
			GGameC.main.uid="login-no-server";
			GGameC.main.onInputUserOver();

			// Waits frame by frame until the failure text shows, since the failed connection is
			// only reported some frames after onInputUserOver.
			LoginGame.frames(()=>LoginGame.shownTexts().Any(v=>v.Contains("连接游戏服失败")));
			Assert.False(GGameUI.main.isShow);
		}
		finally
		{
			ShineSetting.gamePort=port;
		}
	}
}
