/*
 * Picks a random spot at the same height as from. x moves left or right by radius times
 * randomFloat(), with the side chosen by randomBoolean(). No walkability test is made. Example:
 * from.x 10, radius 4 and a random value of 0.5 give x 12 or 8.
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
/// 场景位置逻辑
/// </summary>
[Hotfix]
public class GScenePosLogic:ScenePosLogic
{
	public GScenePosLogic()
	{
		
	}

	public override void getRandomWalkablePos(PosData pos,PosData from,float radius)
	{
		pos.y=from.y;

		float r = randomFloat()*radius;

		pos.x=(randomBoolean()? (from.x+r) : (from.x-r));
	}
}
