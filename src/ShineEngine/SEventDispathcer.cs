/*
 * Dispatches events by type to the listeners added for that type, the higher priority first and,
 * at one priority, in the order they were added. A listener added or removed while an event is
 * being dispatched counts from the next dispatch on.
 */
using System;
using System.Collections.Generic;

namespace ShineEngine
{
	public class SEventDispathcer
	{
		private class Listener
		{
			public Action<SEvent> fn;

			public int priority;
		}

		private Dictionary<int,List<Listener>> _listeners=new Dictionary<int,List<Listener>>();

		/** 添加监听(priority大的先收到) */
		public void addEventListener(int type,Action<SEvent> fn,int priority=0)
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
		public void removeEventListener(int type,Action<SEvent> fn)
		{
			if(_listeners.TryGetValue(type,out List<Listener> list))
				list.RemoveAll(v=>v.fn==fn);
		}

		/** 派发事件 */
		public void dispatchSimpleEvent(int type,object data=null)
		{
			if(!_listeners.TryGetValue(type,out List<Listener> list))
				return;

			SEvent evt=new SEvent();
			evt.type=type;
			evt.data=data;

			foreach(Listener listener in list.ToArray())
				listener.fn(evt);
		}
	}
}
