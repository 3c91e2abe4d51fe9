/*
 * Extends the standard Queue with isEmpty, size, length and clear methods that forward to Count
 * and Clear.
 */
using System.Collections.Generic;

namespace ShineEngine
{
	public class SQueue<T>:Queue<T>
	{
		public SQueue()
		{
		}

		public bool isEmpty()
		{
			return Count==0;
		}

		public int size()
		{
			return Count;
		}

		public int length()
		{
			return Count;
		}

		public void clear()
		{
			base.Clear();
		}

		public void ensureCapacity(int capacity)
		{

		}
	}
}
