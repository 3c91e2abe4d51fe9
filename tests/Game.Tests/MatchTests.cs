using ShineEngine;
using Xunit;

/** 匹配: 快速开始→搜索中(计时,可取消)→匹配到→接受→进入场景,战斗界面显示 */
public class MatchTests
{
	[Fact]
	public void quickStartSearchesCancelsThenMatchesAndEntersTheFight()
	{
		TestFight.start(1);

		TestFight.click("mainUI/quickStart/start");
		LoginGame.frames(()=>GGameC.ui.isInSearch);
		Assert.Null(TestFight.find("mainUI/quickStart/start"));
		TestFight.run(2100);
		Assert.EndsWith("00:02",TestFight.text("mainUI/quickStart/xunzhaoContent/txtActual"));

		TestFight.click("mainUI/quickStart/xunzhaoContent/btnCancle");
		LoginGame.frames(()=>!GGameC.ui.isInSearch);
		Assert.NotNull(TestFight.find("mainUI/quickStart/start"));

		TestFight.click("mainUI/quickStart/start");
		LoginGame.frames(()=>GameC.scene.getScene()!=null);
		Assert.Contains(GameC.scene.getScene().getID(),GGlobal.meleeClientScenes);
		Assert.NotNull(TestFight.find("fightUI"));
		Assert.Null(TestFight.find("mainUI"));

		GameC.scene.applyLeaveNowScene();
	}
}
