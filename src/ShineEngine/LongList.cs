/*
 * Growable long list over a backing array with a separate count, like IntList: appends double the
 * array when full, and getValues hands the array whose first size() slots are used.
 */
using System;

namespace ShineEngine
{
	public class LongList:BaseList
	{
		private long[] _values;

		public LongList()
		{
			_values=new long[_minSize];
		}

		public long[] getValues()
		{
			return _values;
		}

		/** 添加 */
		public void add(long value)
		{
			if(_size==_values.Length)
				Array.Resize(ref _values,_values.Length << 1);

			_values[_size++]=value;
		}

		public long get(int index)
		{
			if(index>=_size)
				Ctrl.throwError("indexOutOfBound");

			return _values[index];
		}

		public void clear()
		{
			_size=0;
		}

		public void ensureCapacity(int capacity)
		{
			if(capacity>_values.Length)
				Array.Resize(ref _values,countCapacity(capacity));
		}
	}
}
