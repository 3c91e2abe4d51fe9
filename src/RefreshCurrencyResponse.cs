/*
 * The amount of one of the role's currencies.
 */
using ShineEngine;

/// <summary>
/// 刷新货币
/// </summary>
public class RefreshCurrencyResponse:GameResponse
{
	public const int dataID=1204;

	/** 货币类型 */
	private int _type;

	private long _value;

	public RefreshCurrencyResponse()
	{
		_dataID=dataID;
	}

	protected override void toReadBytesSimple(BytesReadStream stream)
	{
		_type=stream.readInt();
		_value=stream.readLong();
	}

	protected override void execute()
	{
		me.role.onRefreshCurrency(_type,_value);
	}
}
