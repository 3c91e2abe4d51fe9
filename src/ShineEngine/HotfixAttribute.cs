/*
 * Marks a class that may be replaced by a hot update; it changes nothing at run time.
 */
using System;

namespace ShineEngine
{
	[AttributeUsage(AttributeTargets.Class)]
	public class HotfixAttribute:Attribute
	{
		/** 子类也可替换 */
		public bool needChildren;
	}
}
