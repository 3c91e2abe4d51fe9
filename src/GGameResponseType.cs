/*
 * Ids for game responses, numbered one after another from off 6705 to SoloResult 6728. Where a
 * summary lists letters such as n, a, s and s2, it names the fields that message carries, for
 * example the kill type and the killer and victim user ids for MeleeKill.
 */
using ShineEngine;

public class GGameResponseType
{
	public const int off=6705;
	
	/// <summary>
	/// count is one past the last id (6728 + 1); adding a response at the end means raising it in
	/// step.
	/// </summary>
	public const int count=6729;

	public const int RefreshBoxDailyUseNum=6705;

	public const int RefreshBoxNum=6706;

	public const int RefreshLotteryStuff=6707;

	public const int ReLottery=6708;

	public const int ReOpenBox=6709;

	public const int AddNewCharacter=6710;

	public const int AddPortrait=6711;

	public const int GetAllHeros=6712;

	public const int RefreshTalent=6713;

	public const int RefreshTotalSp=6714;

	public const int ReSelectCharacter=6715;

	public const int ReSelectPortrait=6716;
	/// <summary>
	/// 击杀一个单位(n:击杀类型,s:击杀者userID,s2:被杀者userID(没有就是-1))
	/// </summary>
	public const int MeleeKill=6717;
	/// <summary>
	/// 近战下赛季
	/// </summary>
	public const int MeleeNextSeason=6718;

	/// <summary>
	/// 近战记录
	/// </summary>
	public const int MeleeRecord=6719;
	/// <summary>
	/// 近战结果(n:scene,a:玩家,b:杀怪)
	/// </summary>
	public const int MeleeResult=6720;

	public const int RefreshMeleeLevel=6721;

	public const int RefreshMeleeProtectNum=6722;
	/// <summary>
	/// 刷新近战排名(n:scene)
	/// </summary>
	public const int RefreshMeleeRace=6723;

	public const int RefreshMeleeScore=6724;

	public const int RefreshMeleeTitle=6725;

	public const int RefreshSoloCount=6726;
	/// <summary>
	/// 上赛季最终排名(n:ranker,a:myRank)
	/// </summary>
	public const int SendLastSeasonMeleeRank=6727;

	/// <summary>
	/// 1对1结果(n:scene,s:winUserID(可以为-1))
	/// </summary>
	public const int SoloResult=6728;

	public GGameResponseType()
	{
	}
	
}
