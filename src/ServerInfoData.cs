/*
 * Base of the description of one server; the game server's own extends it with its areas.
 */
using ShineEngine;

/// <summary>
/// 服务器信息数据
/// </summary>
public class ServerInfoData:BaseData
{
}
