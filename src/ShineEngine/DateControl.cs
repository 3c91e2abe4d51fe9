/*
 * The game's clock in milliseconds since the Unix epoch.
 */
using System;

namespace ShineEngine
{
	public static class DateControl
	{
		/** 当前时间(ms) */
		public static long getFixedTimeMillis()
		{
			return DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
		}
	}
}
