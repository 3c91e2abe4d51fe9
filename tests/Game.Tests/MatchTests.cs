using ShineEngine;
using Xunit;

/** 匹配: 快速开始→搜索中(计时,可取消)→匹配到→接受→进入场景,战斗界面显示 */
public class MatchTests
{
	[Fact]
	public void quickStartSearchesCancelsThenMatchesAndEntersTheFight()
	{
		TestFight.start(1);
		TestServer server=TestServer.start();
		GGameUI.main.show();

		TestFight.click("mainUI/quickStart/start");
		Assert.Equal(EnumAreaID.EightMan,server.receive(FuncApplyMatchRequest.dataID).readInt());
		server.send(FuncStartMatchResponse.dataID,s=>s.writeInt(EnumAreaID.EightMan));
		Assert.True(GGameC.ui.isInSearch);
		Assert.Null(TestFight.find("mainUI/quickStart/start"));
		TestFight.run(2100);
		Assert.EndsWith("00:02",TestFight.text("mainUI/quickStart/xunzhaoContent/txtActual"));

		TestFight.click("mainUI/quickStart/xunzhaoContent/btnCancle");
		Assert.Equal(EnumAreaID.EightMan,server.receive(FuncApplyCancelMatchRequest.dataID).readInt());
		server.send(FuncCancelMatchResponse.dataID,s=>s.writeInt(EnumAreaID.EightMan));
		Assert.False(GGameC.ui.isInSearch);
		Assert.NotNull(TestFight.find("mainUI/quickStart/start"));

		TestFight.click("mainUI/quickStart/start");
		server.receive(FuncApplyMatchRequest.dataID);
		server.send(FuncStartMatchResponse.dataID,s=>s.writeInt(EnumAreaID.EightMan));
		server.send(FuncMatchSuccessFromCenterResponse.dataID,s=>
		{
			s.writeInt(EnumAreaID.EightMan);
			s.writeInt(7);
			s.writeLen(1);
			TestFight.makeMatchData().writeBytesSimple(s);
		});
		TestFight.run(1100);
		BytesReadStream accept=server.receive(FuncAcceptMatchRequest.dataID);
		Assert.Equal(EnumAreaID.EightMan,accept.readInt());
		Assert.Equal(7,accept.readInt());

		server.send(EnterSceneResponse.dataID,s=>s.writeInt(GGlobal.meleeSingleScenes[0]));
		Assert.Equal(GGlobal.meleeSingleScenes[0],GameC.scene.getScene().getID());
		Assert.NotNull(TestFight.find("fightUI"));
		Assert.Null(TestFight.find("mainUI"));

		GameC.scene.applyLeaveNowScene();
	}
}
