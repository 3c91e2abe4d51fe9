/*
 * Keeps items as the keys of a sorted dictionary, so poll removes and returns the smallest by the
 * given or default comparer; items that compare equal are kept only once, and an empty queue gives
 * default(T).
 */
using System.Collections.Generic;
using System.Linq;

namespace ShineEngine
{
	/// <summary>
	/// 优先级队列
	/// </summary>
	public class PriorityQueue<T>
	{
		private SortedDictionary<T,object> _dic;

		private static object _emptyObj=new object();

		public PriorityQueue()
		{
			_dic=new SortedDictionary<T,object>();
		}

		public PriorityQueue(IComparer<T> comparer)
		{
			_dic=new SortedDictionary<T, object>(comparer);
		}

		/** 增加一个元素 */
		public void offer(T t)
		{
			_dic[t]=_emptyObj;
		}

		/** 取出最小的第一个元素 */
		public T poll()
		{
			if(_dic.Count==0)
				return default(T);

			var v=_dic.First().Key;
			_dic.Remove(v);
			return v;
		}
	}
}
