/*
 * Adds isEmpty for strings, true only for length zero; a null string throws
 * NullReferenceException.
 */
using UnityEngine;

namespace ShineEngine
{
	/// <summary>
	/// 扩展方法
	/// </summary>
	internal static class ExtendMethod
	{
		/// <summary>
		/// 是否未空字符串
		/// </summary>
		public static bool isEmpty(this string str)
		{
			return str.Length == 0;
		}
	}
}
