/*
 * Extends HashSet with lower-case add, remove, contains, clear, size and isEmpty methods that
 * forward to the built-in members; add and remove drop their bool results.
 */
using System;
using System.Collections.Generic;

namespace ShineEngine
{
	public class SSet<T>:HashSet<T>
	{
		public SSet()
		{
		}

		public SSet(int capacity)
		{

		}

		public void add(T obj)
		{
			Add(obj);
		}

		public void remove(T obj)
		{
			Remove(obj);
		}

		public void clear()
		{
			base.Clear();
		}

		public int size()
		{
			return Count;
		}

		public int length()
		{
			return Count;
		}

		public bool isEmpty()
		{
			return Count == 0;
		}

		public void ensureCapacity(int capacity)
		{

		}

		public bool contains(T obj)
		{
			return base.Contains(obj);
		}
	}
}
