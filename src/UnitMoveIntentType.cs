/*
 * Horizontal move intents -1, 0 and 1 mapped to a heading in radians: Left gives PI and Right
 * gives 0.
 */
using UnityEngine;

public static class UnitMoveIntentType
{
	/// <summary>
	/// 不动
	/// </summary>
	public const int None=0;

	public const int Left=-1;

	public const int Right=1;

	/// <summary>
	/// 获取移动方向
	/// </summary>
	public static float getDirection(int intentType)
	{
		switch(intentType)
		{
			case Left:
				return Mathf.PI;
			case Right:
				return 0f;
		}

		// None and any unknown value also give 0, the same heading as Right.
		return 0f;
	}
}
