/*
 * Play logic that GScene picks for Solo scenes. It adds nothing to BattleScenePlayLogic,
 * so solo play runs entirely on the base battle flow and its states.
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
/// 单人逻辑
/// </summary>
[Hotfix(needChildren=true)]
public class GSceneSoloPlayLogic:BattleScenePlayLogic
{
	public GSceneSoloPlayLogic()
	{
		
	}
}
