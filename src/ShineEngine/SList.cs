/*
 * List<T> with the framework's lower-case calls; shift removes and returns the first element.
 */
using System.Collections.Generic;

namespace ShineEngine
{
	public class SList<T>:List<T>
	{
		public SList()
		{
		}

		public void add(T value)
		{
			Add(value);
		}

		public T get(int index)
		{
			return this[index];
		}

		public void clear()
		{
			Clear();
		}

		public int size()
		{
			return Count;
		}

		public int length()
		{
			return Count;
		}

		/** 确保容量 */
		public void ensureCapacity(int capacity)
		{
			if(Capacity<capacity)
				Capacity=capacity;
		}

		/** 移除并返回首个 */
		public T shift()
		{
			T re=this[0];
			RemoveAt(0);
			return re;
		}
	}
}
