using ShineEngine;

/// <summary>
/// (createResponseClass)
/// </summary>
public class ReLotteryResponse:GGameResponse
{
	/// <summary>
	/// 消息ID
	/// </summary>
	public const int dataID=6708;

	/// <summary>
	/// 材料ID
	/// </summary>
	protected int _stuffID;
	/// <summary>
	/// 角色或头像ID
	/// </summary>
	protected int _targetID;
	/// <summary>
	/// 是否全开了
	/// </summary>
	protected int _sp;
	
	public ReLotteryResponse()
	{
		_dataID=dataID;
	}
	
	protected override void toReadBytesSimple(BytesReadStream stream)
	{
		base.toReadBytesSimple(stream);
		
		_stuffID=stream.readInt();

		_targetID=stream.readInt();

		_sp=stream.readInt();
	}
	
	protected override void execute()
	{
		me.dispatchSimpleEvent(GGameEventType.ReLottery,new int[] { _stuffID, _targetID, _sp });
	}
}
