/*
 * Base of the work the server keeps for someone who is offline and hands over at the next login;
 * each kind of work extends it with its own values.
 */
using ShineEngine;

/// <summary>
/// 离线事务数据
/// </summary>
public class OfflineWorkData:BaseData
{
}
