/*
 * The player's bag part's data, with no fields: the game keeps no items.
 */
using ShineEngine;

/// <summary>
/// 背包部件数据
/// </summary>
public class BagPartData:BaseData
{
	public const int dataID=5501;

	public BagPartData()
	{
		_dataID=dataID;
	}
}
