/*
 * Scene load logic that GScene.createLoadLogic creates for the game scene. It adds nothing to
 * SceneLoadLogic, so loading follows the base behaviour unchanged.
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

/** 场景加载逻辑 */
[Hotfix]
public class GSceneLoadLogic:SceneLoadLogic
{
	public GSceneLoadLogic()
	{
		
	}
}
