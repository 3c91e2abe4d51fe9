/*
 * The player's system part: it holds the system data (server times, flow step, saved keys) and
 * has no work of its own.
 */

/// <summary>
/// 系统部件
/// </summary>
public class SystemPart:PlayerBasePart
{
}
