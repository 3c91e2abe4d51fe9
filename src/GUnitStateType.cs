/// <summary>
/// Unit state codes 1 to 7 with two groupings: getIsGround is true only for Idle and Move,
/// getIsFloat only for FloatUp and FloatDown. Attack, FloatAttack and Lay fall in neither group.
/// </summary>
public static class GUnitStateType
{
	public const int Idle=1;

	public const int Move=2;
	/// <summary>
	/// 起飞
	/// </summary>
	public const int FloatUp=3;
	/// <summary>
	/// 落下
	/// </summary>
	public const int FloatDown=4;
	/// <summary>
	/// 攻击
	/// </summary>
	public const int Attack=5;
	/// <summary>
	/// 飞行攻击
	/// </summary>
	public const int FloatAttack=6;

	public const int Lay=7;

	/// <summary>
	/// 获取地面是否
	/// </summary>
	public static bool getIsGround(int state)
	{
		return state==Idle || state==Move;
	}

	/// <summary>
	/// 获取是否自由移动
	/// </summary>
	public static bool getIsFloat(int state)
	{
		return state==FloatUp || state==FloatDown;
	}
}
