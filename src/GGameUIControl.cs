/*
 * Game-specific UI control: initUI builds every screen through GGameUI.init, init subscribes to
 * player events 8 and 1029, and entering a non-simple scene hides the main screen and shows the
 * fight screen. It also keeps an in-search flag that event 1029 clears and callers set through
 * isInSearch.
 */
using System;
using ShineEngine;
using UnityEngine;

public class GGameUIControl:GameUIControl
{
	private bool _isInSearch=false;

	public GGameUIControl()
	{

	}

	protected override void initUI()
	{
		GGameUI.init();
	}

	public override void init()
	{
		base.init();

		GGameC.player.addEventListener(GameEventType.LeaveSceneOver,this.onLeaveLastSceneOver,1);
		// On MeleeResult only the search flag is reset; no screen changes.
		GGameC.player.addEventListener(GGameEventType.MeleeResult,this.onMeleeResultCallback,1);
	}

	public override void showUIByEnterScene()
	{
		base.showUIByEnterScene();

		// Simple scenes keep whatever screens the base showed.
		if(!GameC.scene.getScene().isSimple())
		{
			GGameUI.main.hide();
			GGameUI.fight.show();
		}
	}

	private void onMeleeResultCallback(SEvent evt)
	{
		_isInSearch=false;
	}

	private void onLeaveLastSceneOver(SEvent evt)
	{
		GGameUI.main.show();
	}

	/// <summary>
	/// 通知提示
	/// </summary>
	public override void alert(string msg,Action sureCall)
	{
		// Both alert and notice rely on GGameUI.init having registered the alert and tip
		// factories.
		GGameUI.getAlert().showOkAlert(msg,sureCall,false);
	}

	public override void notice(string msg)
	{
		Ctrl.print("notice");

		GGameUI.getTip().showWithString(msg);
	}

	public bool isInSearch
	{
		get {return _isInSearch;}
		set {_isInSearch=value;}
	}
}
