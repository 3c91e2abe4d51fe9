/*
 * Game bullet type. It overrides the two factory methods so each bullet gets the game's own
 * position logic and GBulletShowLogic. That show logic applies firing force to the bullet's loaded
 * effect.
 */
using ShineEngine;

using static ShineEngine.MathUtils;
using static ShineEngine.ObjectUtils;
using static ShineEngine.NumberUtils;
using static ShineEngine.StringUtils;
using static ShineEngine.ArrayUtils;
using static ShineEngine.ToolFunc;
using static ShineEngine.URLUtils;
using static ShineEngine.WorldGirdUtils;
using static ShineEngine.EnvironmentUtils;
using static ShineEngine.DateControl;
using static ShineEngine.FileUtils;
using static ShineEngine.EditorUtils;
using static ShineEngine.OneFrameControl;

[Hotfix]
public class GBullet:Bullet
{
	public GBullet()
	{
		
	}
	
	protected override BulletPosLogic createPosLogic()
	{
		return new GBulletPosLogic();
	}
	
	protected override BulletShowLogic createShowLogic()
	{
		return new GBulletShowLogic();
	}
}
