/*
 * One running tween: each frame it adds the frame's milliseconds to the time passed and calls its
 * function with the eased value at that share of its time. When its time is up it has been called
 * with the end value; it is then killed through its factory (back to the pool) and its over
 * function runs.
 */
using System;

namespace ShineEngine
{
	public class TweenBase<T>
	{
		private TweenFactoryBase<T> _factory;

		private int _key;

		private T _start;

		private T _end;

		private int _delay;

		private int _passed;

		private Action<T> _func;

		private Action _overFunc;

		private Func<T,T,float,T> _ease;

		private bool _enabled;

		public void setFactory(TweenFactoryBase<T> factory)
		{
			_factory=factory;
		}

		public void init(int key,T start,T end,int delay,Action<T> func,Action overFunc,Func<T,T,float,T> ease)
		{
			_key=key;
			_start=start;
			_end=end;
			_delay=delay;
			_passed=0;
			_func=func;
			_overFunc=overFunc;
			_ease=ease;
			_enabled=true;
		}

		public bool isEnabled()
		{
			return _enabled;
		}

		public void onFrame(int delay)
		{
			_passed+=delay;
			float progress=_delay<=0 || _passed>=_delay ? 1f : (float)_passed/_delay;

			_func(_ease(_start,_end,progress));

			if(progress<1f || !_enabled)
				return;

			Action over=_overFunc;
			_factory.kill(_key);

			if(over!=null)
				over();
		}

		public void dispose()
		{
			_enabled=false;
			_func=null;
			_overFunc=null;
		}
	}
}
