/*
 * The role's new name, after a rename.
 */
using ShineEngine;

/// <summary>
/// 改名
/// </summary>
public class RoleChangeNameResponse:GameResponse
{
	public const int dataID=1202;

	private string _name;

	public RoleChangeNameResponse()
	{
		_dataID=dataID;
	}

	protected override void toReadBytesSimple(BytesReadStream stream)
	{
		_name=stream.readUTF();
	}

	protected override void execute()
	{
		me.role.onChangeName(_name);
	}
}
