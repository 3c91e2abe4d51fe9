/*
 * The screens of a scene: once the scene is entered, the UI control shows what entering it shows.
 */
using ShineEngine;

/// <summary>
/// 场景ui显示逻辑
/// </summary>
public class SceneUIShowLogic:SceneLogicBase
{
	/** 进入场景后显示界面 */
	public virtual void onEnter()
	{
		GameC.ui.showUIByEnterScene();
	}
}
