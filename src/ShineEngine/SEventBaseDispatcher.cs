/*
 * Dispatches events of one event class by type to the listeners added for that type, the higher
 * priority first and, at one priority, in the order they were added. A listener added or removed
 * while an event is being dispatched counts from the next dispatch on.
 */
using System;
using System.Collections.Generic;

namespace ShineEngine
{
	public class SEventBaseDispatcher<T> where T:SEvent
	{
		private class Listener
		{
			public Action<T> fn;

			public int priority;
		}

		private Dictionary<int,List<Listener>> _listeners=new Dictionary<int,List<Listener>>();

		/** 添加监听(priority大的先收到) */
		public void addEventListener(int type,Action<T> fn,int priority=0)
		{
			if(!_listeners.TryGetValue(type,out List<Listener> list))
				_listeners[type]=list=new List<Listener>();

			int index=list.FindIndex(v=>v.priority<priority);

			Listener listener=new Listener();
			listener.fn=fn;
			listener.priority=priority;
			list.Insert(index==-1 ? list.Count : index,listener);
		}

		/** 移除监听 */
		public void removeEventListener(int type,Action<T> fn)
		{
			if(_listeners.TryGetValue(type,out List<Listener> list))
				list.RemoveAll(v=>v.fn==fn);
		}

		/** 是否有某类型的监听 */
		protected bool hasEventListener(int type)
		{
			return _listeners.TryGetValue(type,out List<Listener> list) && list.Count>0;
		}

		/** 派发事件 */
		public void dispatchEvent(T evt)
		{
			if(!_listeners.TryGetValue(evt.type,out List<Listener> list))
				return;

			foreach(Listener listener in list.ToArray())
				listener.fn(evt);
		}

		/** 移除所有监听 */
		public void removeAllEventListener()
		{
			_listeners.Clear();
		}
	}
}
