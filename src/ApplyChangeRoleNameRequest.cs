/*
 * Asks the game server to rename the role; it answers with RoleChangeNameResponse.
 */
using ShineEngine;

/// <summary>
/// 申请改名
/// </summary>
public class ApplyChangeRoleNameRequest:GameRequest
{
	public const int dataID=1103;

	/** 新名字 */
	private string _name;

	public ApplyChangeRoleNameRequest(string name)
	{
		_dataID=dataID;
		_name=name;
	}

	protected override void toWriteBytesSimple(BytesWriteStream stream)
	{
		stream.writeUTF(_name);
	}
}
