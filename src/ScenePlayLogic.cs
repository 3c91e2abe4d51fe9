/*
 * The play logic: the rules of what happens in a scene. A scene without one is a simple scene.
 */
using ShineEngine;

/// <summary>
/// 场景玩法逻辑
/// </summary>
public class ScenePlayLogic:SceneLogicBase
{
}
