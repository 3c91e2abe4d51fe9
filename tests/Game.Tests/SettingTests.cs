/*
 * Checks the option, contact-us and debug screens, logging in a new random user before each test.
 * Volumes are checked in GameC.save and also in a freshly initialised AudioControl, which has to
 * read them back. Contact-us output is caught by redirecting Console.Out. The debug test checks
 * the saved uid key, the tip and the help panel text.
 */
using System;
using System.IO;
using System.Linq;
using ShineEngine;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/** 设置(音量跨次保留,操作与语言存下),联系我们,测试界面(清uid,GM命令) */
public class SettingTests
{
	public SettingTests()
	{
		LoginGame.login(Guid.NewGuid().ToString());
	}

	[Fact]
	public void volumesSetInTheOptionAreTheAudioOnesOfTheNextRun()
	{
		GGameUI.option.show();
		LoginGame.find("optionUI/sldSound").GetComponent<Slider>().value=0.3f;
		LoginGame.find("optionUI/sldMusic").GetComponent<Slider>().value=0.6f;
		LoginGame.click("optionUI/btnClose");

		// Stored as an int in thousandths, so 0.3 becomes 300.
		Assert.Equal(300,GameC.save.getInt(SaveType.SoundVolume));
		// Operation mode and language stay 0 when only the sliders were touched.
		Assert.Equal(0,GameC.save.getInt(SaveType.OperationMode));
		Assert.Equal(0,GameC.save.getInt(SaveType.Language));

		// A new AudioControl behaves like the next run: init must load the saved volumes.
		AudioControl audio=new AudioControl();
		audio.init();
		Assert.Equal(0.3f,audio.soundVolume,3);
		Assert.Equal(0.6f,audio.musicVolume,3);
	}

	[Fact]
	public void contactUsSendsTheChosenOptionAndMessage()
	{
		// Console.Out is swapped for a StringWriter and put back once the send has synced.
		TextWriter console=Console.Out;
		StringWriter output=new StringWriter();
		Console.SetOut(output);

		GGameUI.contactUs.show();
		LoginGame.find("contactUsUI/options/opt_3").GetComponent<Toggle>().isOn=true;
		LoginGame.find("contactUsUI/iptMessage").GetComponent<InputField>().text="跳不起来";
		LoginGame.click("contactUsUI/btnSend");
		LoginGame.sync();
		Console.SetOut(console);

		// The line carries the chosen option index 3 and the message.
		Assert.Contains("suggestion 3: 跳不起来",output.ToString());
		GGameUI.contactUs.hide();
	}

	[Fact]
	public void debugClearsTheSavedUidAndSendsOtherCommandsToTheServer()
	{
		// The uid key: a buildGUID prefix only when UIDs are bound to the build, then the game
		// name and _uid.
		string key=(BaseSetting.isUIDBindByBuildID ? Application.buildGUID+"_" : "")+CommonSetting.gameName+"_uid";
		GameC.save.setString(key,"abc");
		GGameUI.debug.show();

		LoginGame.find("debugUI/cmdInput").GetComponent<InputField>().text="gclsid";
		LoginGame.click("debugUI/sendBt");
		// gclsid is handled on the client and clears the saved uid at once, with no sync before
		// the check.
		Assert.Equal("",GameC.save.getString(key));

		LoginGame.find("debugUI/cmdInput").GetComponent<InputField>().text="help";
		LoginGame.click("debugUI/sendBt");
		Transform root=UIControl.getUIRoot().transform;
		// help goes to the server, and its reply shows as an active tipUI child of the UI root.
		LoginGame.frames(()=>Enumerable.Range(0,root.childCount).Select(root.GetChild)
			.Any(t=>t.name=="tipUI" && t.gameObject.activeSelf && t.Find("text").GetComponent<Text>().text=="GM commands: help"));

		// what is printed shows on the panel: help's list and the client command's success
		Assert.Contains("<color=orange>gclsid</color>",LoginGame.text("debugUI/helpTip/txt"));
		Assert.Contains("执行客户端命令成功：help",LoginGame.text("debugUI/helpTip/txt"));
		GGameUI.debug.hide();
	}
}
