/*
 * Math helpers: a shared random source, float comparison within a small epsilon, and Pi.
 */
using System;

namespace ShineEngine
{
	public static class MathUtils
	{
		public const float Pi=(float)Math.PI;

		private static readonly Random _random=new Random();

		/** 随机int */
		public static int randomInt()
		{
			return _random.Next(int.MinValue,int.MaxValue);
		}

		/** 随机[0,max) */
		public static int randomInt(int max)
		{
			return _random.Next(max);
		}

		/** 随机[0,1) */
		public static float random()
		{
			return (float)_random.NextDouble();
		}

		/** 随机[0,1) */
		public static float randomFloat()
		{
			return random();
		}

		/** 随机真假 */
		public static bool randomBoolean()
		{
			return _random.Next(2)==0;
		}

		/** float是否相等 */
		public static bool floatEquals(float a,float b)
		{
			return Math.Abs(a-b)<0.00001f;
		}
	}
}
