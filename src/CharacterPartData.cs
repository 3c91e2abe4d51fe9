/*
 * The player's character part's data. The game's own part data extends it with the characters it holds.
 */
using ShineEngine;

/// <summary>
/// 角色部件数据
/// </summary>
public class CharacterPartData:BaseData
{
	public const int dataID=5502;

	public CharacterPartData()
	{
		_dataID=dataID;
	}
}
