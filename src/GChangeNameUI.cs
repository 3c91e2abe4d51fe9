/*
 * Lets the player type a new role name and submit it. The input's placeholder shows the current
 * role name, set once in init and again on every enter. Confirming with text sends a rename
 * request and closes straight away without waiting for a reply. Confirming with an empty box only
 * closes the panel. Leaving the panel clears the input, so each visit starts blank.
 */
using UnityEngine;
using ShineEngine;
using UnityEngine.UI;

/// <summary>
/// 改名界面
/// </summary>
public class GChangeNameUI:GameUIBase
{
	private UIModel_changeNameUI _model;
	/** 玩家数据 */
	public GPlayer gme=GGameC.player;
	
	public GChangeNameUI():base(GUIInstanceType.ChangeName)
	{
		
	}
	
	protected override void registLogics()
	{
	}
	
	protected override UIModel createModel()
	{
		_model=new UIModel_changeNameUI();
		return _model;
	}
	
	protected override void init()
	{
		base.init();

		_model.btnCancle.click=hide;
		_model.btnCancle.setTextString(GTextConfig.getG(GTextEnum.Cancel).value);
		_model.btnSure.click = onClickSure;
		_model.btnSure.setTextString(GTextConfig.getG(GTextEnum.Ok).value);
		_model.imgBlock.getPointer().onClick=hide;

		_model.nameInput.inputField.placeholder.GetComponent<Text>().text = GGameC.player.grole.name;
	}

	private void onClickSure()
	{
		string name  = _model.nameInput.getString();
		// Null or empty input sends nothing, so a blank confirm behaves like cancel.
		if(string.IsNullOrEmpty(name))
		{
			hide();
			return;
		}
		
		new ApplyChangeRoleNameRequest(name).send();
		
		
		hide();
	}
	
	
	protected override void dispose()
	{
		base.dispose();
	}
	
	protected override void onEnter()
	{
		base.onEnter();
		// Refreshed on each entry so the hint follows a name that changed after init.
		_model.nameInput.inputField.placeholder.GetComponent<Text>().text=GGameC.player.grole.name;
	}
	
	protected override void onExit()
	{
		// Cleared before base.onExit so a half-typed name does not reappear on the next open.
		_model.nameInput.setString(string.Empty);
		
		base.onExit();
	}
	
	protected override void onResize()
	{
		base.onResize();
	}
}
