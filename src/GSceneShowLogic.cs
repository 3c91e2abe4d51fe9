/*
 * Scene show logic for the 2D game scene. gameScene returns the scene under its game type. Unit
 * chat is turned into a PlayerChat event on the local player that carries only the chat data. The
 * sending unit is not passed on, so listeners cannot tell which unit spoke.
 */
using ShineEngine;

using static ShineEngine.MathUtils;
using static ShineEngine.ObjectUtils;
using static ShineEngine.NumberUtils;
using static ShineEngine.StringUtils;
using static ShineEngine.ArrayUtils;
using static ShineEngine.ToolFunc;
using static ShineEngine.URLUtils;
using static ShineEngine.WorldGirdUtils;
using static ShineEngine.EnvironmentUtils;
using static ShineEngine.DateControl;
using static ShineEngine.FileUtils;
using static ShineEngine.EditorUtils;
using static ShineEngine.OneFrameControl;

/// <summary>
/// show逻辑
/// </summary>
[Hotfix]
public class GSceneShowLogic:SceneShowLogic2D
{
	public GSceneShowLogic()
	{
		
	}
	
	protected GScene gameScene
	{
		get
		{
			return (GScene)_scene;
		}
	}

	public override void onUnitChat(Unit unit,ChatData data)
	{
		GameC.player.dispatchSimpleEvent(GGameEventType.FightChatResponse,data);
	}
}
