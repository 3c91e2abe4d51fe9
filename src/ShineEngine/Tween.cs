/*
 * Holds one shared float tween factory and one Vector3 tween factory, and steps both on every
 * frame once init has registered tick with the time driver.
 */
using UnityEngine;

namespace ShineEngine
{
	/** 补间类 */
	public class Tween
	{
		/** 浮点数补间 */
		public static FloatTweenFactory normal=new FloatTweenFactory();

		/** 三维坐标补间 */
		public static Vector3TweenFactory vector3=new Vector3TweenFactory();

		/** 初始化 */
		public static void init()
		{
			TimeDriver.instance.setFrame(tick);
		}

		/** 时间前进 */
		public static void tick(int delay)
		{
			normal.tick(delay);
			vector3.tick(delay);
		}
	}
}
