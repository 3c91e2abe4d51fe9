/*
 * The show logic of a 2D scene.
 */
using ShineEngine;

/// <summary>
/// 2D场景显示逻辑
/// </summary>
public class SceneShowLogic2D:SceneShowLogic
{
}
