/*
 * The center found a match for a function: the players in it, and the index to accept it by. The
 * searching is over.
 */
using ShineEngine;

/// <summary>
/// 匹配成功
/// </summary>
public class FuncMatchSuccessFromCenterResponse:GameResponse
{
	/** 消息ID */
	public const int dataID=3200;
	
	/** 功能ID */
	protected int _funcID;
	
	/** 匹配序号 */
	protected int _index;
	
	/** 匹配到的玩家 */
	protected PlayerMatchData[] _list;
	
	public FuncMatchSuccessFromCenterResponse()
	{
		_dataID=dataID;
	}
	
	protected override void toReadBytesSimple(BytesReadStream stream)
	{
		_funcID=stream.readInt();
		_index=stream.readInt();
		_list=new PlayerMatchData[stream.readLen()];
		
		for(int i=0;i<_list.Length;++i)
		{
			_list[i]=new PlayerMatchData();
			_list[i].readBytesSimple(stream);
		}
	}
	
	protected override void execute()
	{
		me.dispatchSimpleEvent(GameEventType.MatchOver,_funcID);
		GameC.scene.onMatchSuccess(_funcID,_index,_list);
	}
}
