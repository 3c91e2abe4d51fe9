/*
 * Runs a sequence of numbered steps: start runs the lowest, and completeStep(n) runs the next
 * number above n that has a step. Numbers need not be consecutive.
 */
using System;
using System.Collections.Generic;

namespace ShineEngine
{
	public class StepTool
	{
		private SortedDictionary<int,Action> _steps=new SortedDictionary<int,Action>();

		/** 当前步骤 */
		private int _current=-1;

		public void addStep(int id,Action func)
		{
			_steps[id]=func;
		}

		/** 开始第一步 */
		public void start()
		{
			completeStep(int.MinValue);
		}

		/** 当前步骤 */
		public int getCurrent()
		{
			return _current;
		}

		/** 完成步骤id,执行下一步 */
		public void completeStep(int id)
		{
			foreach(KeyValuePair<int,Action> kv in _steps)
			{
				if(kv.Key>id)
				{
					_current=kv.Key;
					kv.Value();
					return;
				}
			}

			_current=-1;
		}
	}
}
