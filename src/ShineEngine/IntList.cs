/*
 * Growable int list over a backing array with a separate count: appends and inserts double or
 * resize the array when full, removal and insertion shift the tail with Array.Copy, and searches,
 * sort and copies touch only the first _size elements. Enumeration goes through a nested iterator
 * that snapshots the array and count when it is created.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace ShineEngine
{
	public class IntList:BaseList,IEnumerable<int>
	{
		/** 数据组 */
		private int[] _values;

		public IntList()
		{
			init(_minSize);
		}

		public IntList(int capacity)
		{
			init(countCapacity(capacity));
		}

		//bottom

		public int capacity()
		{
			return _values.Length;
		}

		public int[] getValues()
		{
			return _values;
		}

		private void init(int capacity)
		{
			_values=new int[capacity];
			_size=0;
		}

		private void remake(int capacity)
		{
			int[] newValues=new int[capacity];

			Array.Copy(_values,0,newValues,0,_size);

			_values=newValues;
		}

		//add

		/** 添加一个目标 */
		public void add(int value)
		{
			// Doubles when full, e.g. 4 slots holding 4 items grow to 8 before the append.
			if(_size + 1 > _values.Length)
			{
				remake(_values.Length << 1);
			}

			_values[_size++]=value;
		}

		/** 添加数组 */
		public void addArr(int[] arr)
		{
			int nSize=_size + arr.Length;

			if(nSize > _values.Length)
			{
				remake(countCapacity(nSize));
			}

			Array.Copy(arr,0,_values,_size,arr.Length);

			_size=nSize;
		}

		//get

		public int get(int index)
		{
			// Checks against _size rather than the array length, so spare capacity cannot be read.
			if(index >= _size)
				Ctrl.throwError("indexOutOfBound");

			return _values[index];
		}

		public int this[int index]
		{
			get
			{
				if(index >= _size)
					Ctrl.throwError("indexOutOfBound");

				return _values[index];
			}
		}

		/** 获取某位置 */
		public int justGet(int index)
		{
			// No check against _size.
			return _values[index];
		}

		//remove

		/** 移除 */
		public int remove(int index)
		{
			if(_size==0)
				return 0;

			int re=_values[index];

			// Elements after index move left by one; e.g. size 5, index 1 moves 3 elements.
			int numMoved=_size - index - 1;

			if(numMoved > 0)
				//移动
				Array.Copy(_values,index + 1,_values,index,numMoved);

			_size--;

			return re;
		}

		//indexOf

		/** 寻找值的位置(失败为-1) */
		public int indexOf(int value)
		{
			return indexOf(0,value);
		}

		/** 寻找值的位置(失败为-1) */
		public int indexOf(int offset,int value)
		{
			int[] elementData=_values;

			for(int i=offset,len=_size;i < len;++i)
			{
				if(elementData[i]==value)
				{
					return i;
				}
			}

			return -1;
		}

		/** 寻找值的位置(从尾部) */
		public int lastIndexOf(int value)
		{
			// An empty list passes -1, so the loop does not run and -1 is returned.
			return lastIndexOf(_size - 1,value);
		}

		/** 寻找值的位置(从尾部) */
		public int lastIndexOf(int offset,int value)
		{
			int[] elementData=_values;

			for(int i=offset;i >= 0;--i)
			{
				if(elementData[i]==value)
				{
					return i;
				}
			}

			return -1;
		}

		//brief

		/** 插入某值 */
		public void insert(int offset,int value)
		{
			// Inserting at the end is just an append.
			if(offset==_size)
			{
				add(value);
				return;
			}

			//新数据
			if(_size + 1 > _values.Length)
			{
				// When full, the elements are copied into a doubled array in two pieces, leaving
				// the gap at offset, so no second shift is needed.
				var nVal=new int[_values.Length << 1];

				Array.Copy(_values,0,nVal,0,offset);

				Array.Copy(_values,offset,nVal,offset + 1,_size - offset);

				nVal[offset]=value;

				_values=nVal;

			}
			else
			{
				Array.Copy(_values,offset,_values,offset + 1,_size - offset);

				_values[offset]=value;
			}

			_size++;
		}

		/** 清空 */
		public void clear()
		{
			// Only the count resets; old values stay in the array and are overwritten by later
			// adds.
			_size=0;
		}

		/** 确保一个容积 */
		public void ensureCapacity(int capacity)
		{
			if(capacity > _values.Length)
				remake(countCapacity(capacity));
		}

		/** 生成数组 */
		public int[] toArray()
		{
			if(isEmpty())
				return ObjectUtils.EmptyIntArr;

			var result=new int[_size];

			Array.Copy(_values,0,result,0,_size);

			return result;
		}

		public void sort()
		{
			// Sorts just the used prefix, so spare slots never mix in.
			Array.Sort(_values,0,_size);
		}

		public void forEach(Action<int> consumer)
		{
			if(_size==0)
				return;

			int[] values=_values;

			for(int i=0,len=_size;i < len;++i)
			{
				consumer(values[i]);
			}
		}

		//inter

		public IEnumerator<int> GetEnumerator()
		{
			return new ForEachIterator(this);
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}

		private class ForEachIterator:IEnumerator<int>
		{
			private int _tSize;
			private int[] _tValues;

			private int _index;

			private int _v;

			/// <summary>
			/// Captures the array and count once; later adds or removals are not seen, and a
			/// reallocating add leaves it reading the old array.
			/// </summary>
			public ForEachIterator(IntList list)
			{
				_tValues=list._values;
				_tSize=list._size;
			}

			public void Reset()
			{
			}

			public void Dispose()
			{
			}

			public bool MoveNext()
			{
				if(_index < _tSize)
				{
					_v=_tValues[_index++];
					return true;
				}

				// After the end, Current reads 0.
				_v=0;
				return false;
			}

			public int Current
			{
				get {return _v;}
			}

			object IEnumerator.Current
			{
				get {return _v;}
			}
		}
	}
}
