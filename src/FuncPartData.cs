/*
 * The player's func part's data. Its functions keep their state in their own tools, so it carries no fields.
 */
using ShineEngine;

/// <summary>
/// 功能部件数据
/// </summary>
public class FuncPartData:BaseData
{
	public const int dataID=5503;

	public FuncPartData()
	{
		_dataID=dataID;
	}
}
