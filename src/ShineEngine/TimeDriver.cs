/*
 * Timers on the frame thread. tick runs once a frame with the milliseconds since the last: every
 * frame callback gets that delay, an interval fires with the time since it last fired each time
 * its period has passed, and a timeout fires once. Each set call returns the index its clear call
 * takes; a timer cleared during a tick does not fire after it. An error in one callback is reported
 * and the others still run.
 */
using System;
using System.Collections.Generic;

namespace ShineEngine
{
	public class TimeDriver
	{
		public static TimeDriver instance=new TimeDriver();

		private class Timer
		{
			public Action<int> func;

			public int period;

			public int passed;

			/** 是否只执行一次 */
			public bool once;
		}

		private int _index=0;

		private SortedDictionary<int,Timer> _frames=new SortedDictionary<int,Timer>();

		private SortedDictionary<int,Timer> _timers=new SortedDictionary<int,Timer>();

		private int add(SortedDictionary<int,Timer> dic,Action<int> func,int period,bool once)
		{
			Timer timer=new Timer();
			timer.func=func;
			timer.period=period;
			timer.once=once;
			dic[++_index]=timer;
			return _index;
		}

		/** 每帧调用,返回序号 */
		public int setFrame(Action<int> func)
		{
			return add(_frames,func,0,false);
		}

		public void clearFrame(int index)
		{
			_frames.Remove(index);
		}

		/** 间隔调用(ms),返回序号 */
		public int setInterval(Action<int> func,int delay)
		{
			return add(_timers,func,delay,false);
		}

		public void clearInterval(int index)
		{
			_timers.Remove(index);
		}

		/** 延时调用一次(ms),返回序号 */
		public int setTimeOut(Action func,int delay)
		{
			return add(_timers,v=>func(),delay,true);
		}

		public void clearTimeOut(int index)
		{
			_timers.Remove(index);
		}

		/** 每帧驱动 */
		public void tick(int delay)
		{
			foreach(KeyValuePair<int,Timer> kv in new List<KeyValuePair<int,Timer>>(_frames))
			{
				if(_frames.ContainsKey(kv.Key))
					run(kv.Value.func,delay);
			}

			foreach(KeyValuePair<int,Timer> kv in new List<KeyValuePair<int,Timer>>(_timers))
			{
				Timer timer=kv.Value;

				if((timer.passed+=delay)<timer.period || !_timers.ContainsKey(kv.Key))
					continue;

				int passed=timer.passed;
				timer.passed=0;

				if(timer.once)
					_timers.Remove(kv.Key);

				run(timer.func,passed);
			}
		}

		private static void run(Action<int> func,int delay)
		{
			try
			{
				func(delay);
			}
			catch(Exception e)
			{
				Ctrl.throwError(e);
			}
		}
	}
}
