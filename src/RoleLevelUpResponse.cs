/*
 * The role's new level, after it rose.
 */
using ShineEngine;

/// <summary>
/// 角色升级
/// </summary>
public class RoleLevelUpResponse:GameResponse
{
	public const int dataID=1206;

	private int _level;

	public RoleLevelUpResponse()
	{
		_dataID=dataID;
	}

	protected override void toReadBytesSimple(BytesReadStream stream)
	{
		_level=stream.readInt();
	}

	protected override void execute()
	{
		me.role.onLevelUp(_level);
	}
}
