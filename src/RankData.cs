/*
 * One entry of a ranking: a rank and the value it was ranked by, read and written as the simple
 * rank data is; a player's entry extends it with how the player shows.
 */

/// <summary>
/// 排行数据
/// </summary>
public class RankData:RankSimpleData
{
	public new const int dataID=237;

	public RankData()
	{
		_dataID=dataID;
	}

	public override string getDataClassName()
	{
		return "RankData";
	}
}
