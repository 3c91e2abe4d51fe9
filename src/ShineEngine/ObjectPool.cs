/*
 * A pool of reusable objects: getOne takes a returned one or makes a new one, back returns one.
 */
using System;
using System.Collections.Generic;

namespace ShineEngine
{
	public class ObjectPool<T>
	{
		private Stack<T> _free=new Stack<T>();

		private Func<T> _maker;

		public ObjectPool(Func<T> maker)
		{
			_maker=maker;
		}

		public T getOne()
		{
			return _free.Count>0 ? _free.Pop() : _maker();
		}

		public void back(T obj)
		{
			_free.Push(obj);
		}
	}
}
