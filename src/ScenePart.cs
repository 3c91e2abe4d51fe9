/*
 * The player's scene part: it holds the scene data; the game's scene part extends it.
 */

/// <summary>
/// 场景部件
/// </summary>
public class ScenePart:PlayerBasePart
{
}
