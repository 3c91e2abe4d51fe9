/*
 * Queues actions, runs each one on runOnce, and passes any exception it throws to Ctrl.throwError.
 */
using System;

namespace ShineEngine
{
	/// <summary>
	/// 方法收集队列
	/// </summary>
	public class SFuncQueue : SBatchQueue<Action>
	{
		private static readonly Action<Action> _runFunc = runFunc;
		
		public SFuncQueue() : base(_runFunc)
		{

		}
		
		private static void runFunc(Action func)
		{
			try
			{
				func();
			}
			catch(Exception e)
			{
				Ctrl.throwError(e);
			}
		}
	}
}
