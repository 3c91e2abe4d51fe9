/*
 * Covers the guest login across two starts that share one PlayerPrefs file, and checks that every
 * registered screen can be shown and hidden. The screen test first enters a running melee, so
 * fight screens have a scene, a hero and a robot to show. It then reflects over GGameUI's fields
 * and the listed multi-instance types. showAndHide records any exception per screen, so a failure
 * names the screen.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using ShineEngine;
using UnityEngine;
using Xunit;

/** 启动: 游客按钮存下uid,下次启动读到它直接"点击开始";GGameUI.init注册的每个界面都能显示和隐藏 */
public class StartTests
{
	[Fact]
	public void theGuestButtonSavesAUidThatTheNextStartReads()
	{
		LoginGame.start();
		string path=Path.GetTempFileName();
		// A new temp file as the save path, so no uid saved earlier is read.
		PlayerPrefs.path=path;
		GameC.main.backToLogin();

		// With no saved uid the logo shows the guest button, not click-to-start.
		Assert.Null(LoginGame.find("logoUI/clickToStart"));
		LoginGame.click("logoUI/ykBt");
		Assert.NotNull(LoginGame.find("logoUI/clickToStart"));
		Assert.Null(LoginGame.find("logoUI/ykBt"));

		// the next start reads the save file again
		PlayerPrefs.path=path;
		GameC.main.backToLogin();
		Assert.NotNull(LoginGame.find("logoUI/clickToStart"));
		Assert.Null(LoginGame.find("logoUI/ykBt"));

		LoginGame.click("logoUI");
		LoginGame.frames(()=>GGameUI.main.isShow);
		// Clicking the logo logs in with the saved uid, and the client player must match the
		// server's record for it.
		Assert.Equal(LoginGame.server.getPlayer(GGameC.main.uid).grole.playerID,GGameC.player.role.playerID);
		File.Delete(path);
	}

	[Fact]
	public void everyRegisteredScreenShowsAndHides()
	{
		GScene scene=TestFight.enterRunning(1);
		// the fight-over screen shows the rank the result gives
		((IGSceneMeleePlayLogic)scene.play).getSelfCountData().rank=1;
		// This robot's id is passed to the kill tip screens as the other player.
		long robotID=TestFight.robotAt(scene,0f).getUnitData().identity.playerID;

		// screens that the game shows with their data
		Dictionary<string,Action<GameUIBase>> shows=new Dictionary<string,Action<GameUIBase>>
		{
			{"skill",ui=>((GSkillUI)ui).showCharacterSkill(1)},
			{"killTitleTip",ui=>((GKillTitleTipUI)ui).show(TestFight.PlayerID,robotID,3)},
			{"multi "+GUIInstanceType.UnitHead,ui=>((GUnitHeadUI)ui).showUnitHead(scene.hero)},
			{"multi "+GUIInstanceType.KillMessageTip,ui=>((GKillMessageTipUI)ui).show(TestFight.PlayerID,robotID)},
		};

		// Each field of GGameUI is read as a static screen; a name with an entry in shows uses
		// that call, and the rest use plain show().
		foreach(FieldInfo field in typeof(GGameUI).GetFields())
			showAndHide(field.Name,(GameUIBase)field.GetValue(null),shows);

		// Keyed as "multi "+id to match the entries in shows.
		foreach(int id in new[]{GUIInstanceType.Tip,GUIInstanceType.UnitHead,GUIInstanceType.DamageNum,GUIInstanceType.FightChatText,GUIInstanceType.Alert,GUIInstanceType.KillMessageTip,GUIInstanceType.KillCombosTip})
			showAndHide("multi "+id,GameC.ui.getMultiUI(id),shows);

		GameC.scene.applyLeaveNowScene();
	}

	private static void showAndHide(string name,GameUIBase ui,Dictionary<string,Action<GameUIBase>> shows)
	{
		Exception e=Record.Exception(()=>
		{
			if(shows.TryGetValue(name,out Action<GameUIBase> show))
				show(ui);
			else
				ui.show();

			Assert.True(ui.isShow);
			ui.hide();
			Assert.False(ui.isShow);
		});
		// Any exception, assertion failures included, is reported with the screen name, and the
		// first failing screen stops the loop.
		Assert.True(e==null,name+": "+e);
	}
}
