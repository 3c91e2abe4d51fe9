/*
 * Applies adds and removes through the given callbacks, deferring them while a traversal is open.
 * startForEach and endForEach nest through a counter. Requests made meanwhile are stored in
 * _tempDic keyed by item, with true for add and false for remove. The outermost endForEach replays
 * them and clears the map.
 */
using System;

namespace ShineEngine
{
	/// <summary>
	/// 遍历表基类(托管代码版本)
	/// </summary>
	public class ForEachForm<T> : IForEachForm<T>
	{
		/// <summary>
		/// 遍历序号
		/// </summary>
		private int _forEachIndex;

		private Action<T> _addFunc;
		private Action<T> _removeFunc;

		/// <summary>
		/// 遍历中添加临时缓存表
		/// </summary>
		private SMap<T, bool> _tempDic = new SMap<T, bool>();

		/// <summary>
		/// 构造
		/// </summary>
		public ForEachForm(Action<T> addFunc,Action<T> removeFunc)
		{
			_addFunc = addFunc;
			_removeFunc = removeFunc;
		}

		public void add(T obj)
		{
			if(_forEachIndex == 0)
			{
				_addFunc(obj);
			}
			else
			{
				_tempDic.put(obj,true);
			}
		}

		public void remove(T obj)
		{
			if(_forEachIndex == 0)
			{
				_removeFunc(obj);
			}
			else
			{
				_tempDic.put(obj,false);
			}
		}

		public void startForEach()
		{
			++_forEachIndex;
		}

		public void endForEach()
		{
			// Only the call that brings the counter back to zero applies the stored requests, so
			// nested traversals defer until the outer one ends.
			if((--_forEachIndex) == 0)
			{
				//有东西
				if(_tempDic.Count > 0)
				{
					foreach(var kv in _tempDic)
					{
						if(kv.Value)
						{
							_addFunc(kv.Key);
						}
						else
						{
							_removeFunc(kv.Key);
						}
					}
					
					_tempDic.Clear();
				}
			}

		}
	}
}
