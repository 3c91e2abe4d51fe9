/*
 * The role's exp.
 */
using ShineEngine;

/// <summary>
/// 刷新经验
/// </summary>
public class RefreshExpResponse:GameResponse
{
	public const int dataID=1205;

	private long _exp;

	public RefreshExpResponse()
	{
		_dataID=dataID;
	}

	protected override void toReadBytesSimple(BytesReadStream stream)
	{
		_exp=stream.readLong();
	}

	protected override void execute()
	{
		// Passes the whole exp value, as read, to the role part; this response keeps no other
		// state.
		me.role.onRefreshExp(_exp);
	}
}
