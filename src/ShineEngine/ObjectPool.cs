/*
 * A pool of reusable objects: getOne hands back a returned object when there is one and makes a new
 * one with the maker otherwise; back returns an object for reuse.
 */
using System;
using System.Collections.Generic;

namespace ShineEngine
{
	public class ObjectPool<T>
	{
		private Func<T> _maker;

		private Stack<T> _stack=new Stack<T>();

		public ObjectPool(Func<T> maker)
		{
			_maker=maker;
		}

		/** 取一个 */
		public T getOne()
		{
			return _stack.Count>0 ? _stack.Pop() : _maker();
		}

		/** 归还 */
		public void back(T obj)
		{
			_stack.Push(obj);
		}
	}
}
