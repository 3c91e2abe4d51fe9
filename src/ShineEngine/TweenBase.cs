/*
 * One running tween: each frame it moves its time on by the delay, hands the eased value between
 * start and end to func, and at the end hands over end, leaves its factory and calls overFunc.
 */
using System;

namespace ShineEngine
{
	public class TweenBase<T>
	{
		private TweenFactoryBase<T> _factory;

		private int _index=-1;

		private T _start;

		private T _end;

		/** 总时间(ms) */
		private int _delay;

		/** 已过时间(ms) */
		private int _time;

		private Action<T> _func;

		private Action _overFunc;

		private Func<T,T,float,T> _easeFunc;

		public void setFactory(TweenFactoryBase<T> factory)
		{
			_factory=factory;
		}

		public void init(int index,T start,T end,int delay,Action<T> func,Action overFunc,Func<T,T,float,T> easeFunc)
		{
			_index=index;
			_start=start;
			_end=end;
			_delay=delay;
			_time=0;
			_func=func;
			_overFunc=overFunc;
			_easeFunc=easeFunc;
		}

		/** 是否在用 */
		public bool isEnbaled()
		{
			return _index!=-1;
		}

		public void onFrame(int delay)
		{
			_time+=delay;

			if(_time<_delay)
			{
				_func(_easeFunc(_start,_end,(float)_time/_delay));
				return;
			}

			Action overFunc=_overFunc;
			_func(_end);
			_factory.kill(_index);

			if(overFunc!=null)
				overFunc();
		}

		public void dispose()
		{
			_index=-1;
			_func=null;
			_overFunc=null;
			_easeFunc=null;
		}
	}
}
