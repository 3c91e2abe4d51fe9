/*
 * Shared yes/no dialog for actions such as switching account or quitting. showExitAlert stores the
 * message and the confirm callback, then shows the panel. onEnter copies both onto the widgets.
 * When no callback is given, Confirm only closes the dialog, and Cancel always closes it.
 */
using System;
using UnityEngine;
using ShineEngine;

/// <summary>
/// 退出界面
/// </summary>
public class GExitUI:GameUIBase
{
	private UIModel_exitUI _model;
	/** 玩家数据 */
	public GPlayer gme=GGameC.player;

	/** 缓存message */
	private string _message;
	private Action _sureCallback;
	
	public GExitUI():base(GUIInstanceType.Exit)
	{
		
	}

	protected override void registLogics()
	{
	}
	
	protected override UIModel createModel()
	{
		_model=new UIModel_exitUI();
		return _model;
	}
	
	/// <summary>
	/// Both fields must be set before show(), because onEnter reads them while the panel opens.
	/// </summary>
	public void showExitAlert(string message,Action sureCallback=null)
	{
		_message=message;
		_sureCallback=sureCallback;

		show();
	}
	
	protected override void init()
	{
		base.init();
		
		_model.btnCancle.click=hide;
	}
	
	protected override void dispose()
	{
		base.dispose();
	}
	
	protected override void onEnter()
	{
		base.onEnter();

		_model.lblMessage.setString(_message);

		// Rebound on each entry, so a second alert replaces the first alert's callback. The
		// callback does not close the dialog by itself, so callers hide it themselves.
		_model.btnSure.click=_sureCallback ?? hide;
	}
	
	protected override void onExit()
	{
		base.onExit();
	}
	
	protected override void onResize()
	{
		base.onResize();
	}
}
