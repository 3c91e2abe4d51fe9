using ShineEngine;

/// <summary>
/// (createRequestClass)
/// </summary>
public class BuyLotteryStuffRequest:GGameRequest
{
	/// <summary>
	/// 消息ID
	/// </summary>
	public const int dataID=7705;

	/// <summary>
	/// 材料ID
	/// </summary>
	protected int _id;
	/// <summary>
	/// 购买数量
	/// </summary>
	protected int _num;
	
	public BuyLotteryStuffRequest(int id,int num)
	{
_dataID = dataID;
_id = id;
_num = num;
	}
	
	protected override void copyData()
	{
		base.copyData();
		
	}
	
	protected override void toWriteBytesSimple(BytesWriteStream stream)
	{
		base.toWriteBytesSimple(stream);
		stream.writeInt(_id);
		stream.writeInt(_num);
	}
}
