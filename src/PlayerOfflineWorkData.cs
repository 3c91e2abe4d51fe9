/*
 * Base of the offline work kept for one player (a match result, a season reward).
 */

/// <summary>
/// 玩家离线事务数据
/// </summary>
public class PlayerOfflineWorkData:OfflineWorkData
{
}
