/*
 * Framework console: print writes its arguments joined by spaces to standard output and hands
 * them to the debug control that DebugControl.init keeps (its panel shows them), throwError
 * with values throws them as one message, and throwError with a caught exception (or ignoreError)
 * reports it on standard error and lets the caller go on.
 */
using System;

namespace ShineEngine
{
	public static class Ctrl
	{
		/** 打印 */
		public static void print(params object[] args)
		{
			string str=join(args);
			Console.WriteLine(str);
			DebugControl.instance?.onPrint(str);
		}

		/** 抛错 */
		public static void throwError(params object[] args)
		{
			throw new Exception(join(args));
		}

		/** 抛错(已捕获的异常) */
		public static void throwError(Exception e)
		{
			Console.Error.WriteLine(e);
		}

		/** 忽略的错误 */
		public static void ignoreError(Exception e)
		{
			Console.Error.WriteLine("ignored: "+e.Message);
		}

		private static string join(object[] args)
		{
			return string.Join(" ",Array.ConvertAll(args,v=>v==null ? "null" : v.ToString()));
		}
	}
}
