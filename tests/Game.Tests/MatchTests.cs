/*
 * Walks quick start through searching, cancelling and a second search that ends in a melee scene,
 * checking which of the main and fight screens exist. Time is advanced with TestFight.run, so the
 * search timer follows the simulated frames.
 */
using ShineEngine;
using Xunit;

/** 匹配: 快速开始→搜索中(计时,可取消)→匹配到→接受→进入场景,战斗界面显示 */
public class MatchTests
{
	[Fact]
	public void quickStartSearchesCancelsThenMatchesAndEntersTheFight()
	{
		TestFight.start(1);

		LoginGame.click("mainUI/quickStart/start");
		LoginGame.frames(()=>GGameC.ui.isInSearch);
		Assert.Null(LoginGame.find("mainUI/quickStart/start"));
		TestFight.run(2100);
		// 2100 ms of stepped frames makes the timer read 00:02.
		Assert.EndsWith("00:02",LoginGame.text("mainUI/quickStart/xunzhaoContent/txtActual"));

		LoginGame.click("mainUI/quickStart/xunzhaoContent/btnCancle");
		LoginGame.frames(()=>!GGameC.ui.isInSearch);
		Assert.NotNull(LoginGame.find("mainUI/quickStart/start"));

		LoginGame.click("mainUI/quickStart/start");
		LoginGame.frames(()=>GameC.scene.getScene()!=null);
		Assert.Contains(GameC.scene.getScene().getID(),GGlobal.meleeClientScenes);
		Assert.NotNull(LoginGame.find("fightUI"));
		Assert.Null(LoginGame.find("mainUI"));

		// Leaves the scene so the next test does not start inside a fight.
		GameC.scene.applyLeaveNowScene();
	}
}
