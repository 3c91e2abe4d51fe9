/*
 * Ids for game requests, numbered from off 7705 to MeleeClientResult 7714 with no gaps; count 7715
 * is one past the last id.
 */
using ShineEngine;

public class GGameRequestType
{
	public const int off=7705;
	
	/// <summary>
	/// Keep count equal to the last id plus one, so an id appended after 7714 must raise it to
	/// 7716.
	/// </summary>
	public const int count=7715;

	/// <summary>
	/// 购买彩票道具
	/// </summary>
	public const int BuyLotteryStuff=7705;

	/// <summary>
	/// 抽奖
	/// </summary>
	public const int Lottery=7706;

	/// <summary>
	/// 开宝箱
	/// </summary>
	public const int OpenBox=7707;

	/// <summary>
	/// 兑换多个英雄卡
	/// </summary>
	public const int BuyHeros=7708;

	public const int BuyOneHero=7709;

	/// <summary>
	/// 学习天赋
	/// </summary>
	public const int LearnTalent=7710;

	/// <summary>
	/// 选择角色
	/// </summary>
	public const int SelectCharacter=7711;

	/// <summary>
	/// 选择头像
	/// </summary>
	public const int SelectPortrait=7712;

	public const int GCUnitAttack=7713;
	/// <summary>
	/// 近战结果
	/// </summary>
	public const int MeleeClientResult=7714;

	public GGameRequestType()
	{
	}
	
}
