/*
 * The camera of a scene; the game's keeps it on the hero.
 */
using ShineEngine;

/// <summary>
/// 场景相机逻辑
/// </summary>
public class SceneCameraLogic:SceneLogicBase
{
}
