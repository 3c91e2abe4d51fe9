/*
 * UI show logic that GScene creates for the game scene and keeps as its gUIShow field. When the
 * scene goes, the fight screen and the fight-over screen go with it.
 */
using UnityEngine;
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
/// 场景ui显示逻辑
/// </summary>
[Hotfix]
public class GSceneUIShowLogic:SceneUIShowLogic
{
	public GSceneUIShowLogic()
	{

	}

	public override void dispose()
	{
		base.dispose();

		GGameUI.fight.hide();
		GGameUI.fightOver.hide();
	}
}
