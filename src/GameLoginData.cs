/*
 * Base of what the game server sends at login besides the player's own data; the game extends it
 * with its season values.
 */
using ShineEngine;

/// <summary>
/// 登录数据
/// </summary>
public class GameLoginData:BaseData
{
}
