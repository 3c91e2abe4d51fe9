/*
 * The game's bullet flight: the framework's straight flight, as GBullet makes it.
 */
using ShineEngine;

/// <summary>
/// 子弹位置逻辑
/// </summary>
[Hotfix]
public class GBulletPosLogic:BulletPosLogic
{
	public GBulletPosLogic()
	{
		
	}
}
