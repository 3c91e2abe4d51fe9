using ShineEngine;

/// <summary>
/// (createRequestClass)
/// </summary>
public class MeleeClientResultRequest:GGameRequest
{
	/// <summary>
	/// 消息ID
	/// </summary>
	public const int dataID=7714;

	/// <summary>
	/// 死亡数
	/// </summary>
	protected int _deadNum;
	/// <summary>
	/// 杀敌数
	/// </summary>
	protected int _killNum;
	/// <summary>
	/// 排名
	/// </summary>
	protected int _rank;
	
	public MeleeClientResultRequest(int rank,int killNum,int deadNum)
	{
_dataID = dataID;
_rank = rank;
_killNum = killNum;
_deadNum = deadNum;
	}
	
	protected override void copyData()
	{
		base.copyData();
		
	}
	
	protected override void toWriteBytesSimple(BytesWriteStream stream)
	{
		base.toWriteBytesSimple(stream);
		stream.writeInt(_rank);
		stream.writeInt(_killNum);
		stream.writeInt(_deadNum);
	}
}
