/*
 * Maps int keys to bool flags with open addressing: parallel key and value arrays, a home slot of
 * key & (length-1), and collisions probing downward with wraparound. Empty slots hold a sentinel
 * free value instead of a flag, so storing that value as a key first swaps in a random unused
 * sentinel. The table doubles once the count passes half its slots, and removal shifts probe-chain
 * entries back into the hole so lookups never stop early.
 */
using System;

namespace ShineEngine
{
	public class IntBooleanMap:BaseHash
	{
		/// <summary>
		/// Starts at 0, which matches a freshly allocated int array, so no fill is needed until
		/// changeFree moves it.
		/// </summary>
		private int _freeValue=0;

		private int[] _set;

		private bool[] _values;

		public IntBooleanMap()
		{
			init(4);
		}

		public IntBooleanMap(int capacity)
		{
			init(countCapacity(capacity));
		}

		//bottom

		public int capacity()
		{
			return _set.Length;
		}

		public int getFreeValue()
		{
			return _freeValue;
		}

		public int[] getKeys()
		{
			return _set;
		}

		public bool[] getValues()
		{
			return _values;
		}

		private void init(int capacity)
		{
			_maxSize=capacity >> 1;

			_set=new int[capacity];

			if(_freeValue!=0)
			{
				ObjectUtils.arrayFill(_set,_freeValue);
			}

			_values=new bool[capacity];
		}

		/** 通过key获取index */
		private int index(int key)
		{
			int fv;

			if(key!=(fv=_freeValue))
			{
				int[] set=_set;
				int length=set.Length;
				int i;
				int cur;

				// The mask assumes a power-of-two length; e.g. with length 8, key 13 starts at
				// slot 5, then probes 4, 3 and so on.
				if((cur=set[i=key & length - 1])==key)
					return i;
				if(cur==fv)
					return -1;

				while(true)
				{
					if((cur=set[i=(i - 1) & length - 1])==key)
						return i;

					if(cur==fv)
						return -1;
				}
			}

			return -1;
		}

		//mod

		private int findNewFreeOrRemoved()
		{
			int fv=_freeValue;

			int re;

			do
			{
				re=MathUtils.randomInt();
			}
			while(re==fv || index(re)>=0);

			return re;
		}

		private int changeFree()
		{
			int re=findNewFreeOrRemoved();

			ObjectUtils.intArrayReplaceAll(_set,_freeValue,re);

			_freeValue=re;

			return re;
		}

		private void postInsertHook()
		{
			_version++;

			if((++_size) > _maxSize)
				rehash(_set.Length << 1);
		}

		private void rehash(int newCapacity)
		{
			_version++;

			int freeV=_freeValue;
			int[] oldEntries=_set;
			bool[] oldValues=_values;

			init(newCapacity);

			//数据
			int[] newEntries=_set;
			int mask=newEntries.Length - 1;
			//值
			bool[] newValues=_values;

			for(int i=oldEntries.Length - 1;i >= 0;i--)
			{
				int key;

				if((key=oldEntries[i])!=freeV)
				{
					int pos;

					if(newEntries[pos=key & mask]!=freeV)
					{
						do
						{
						}
						while(newEntries[pos=(pos - 1) & mask]!=freeV);
					}

					newEntries[pos]=key;
					newValues[pos]=oldValues[i];
				}
			}
		}

		private int insert(int key,bool value)
		{
			int fv;

			// A key equal to the sentinel would look like an empty slot, so a new sentinel is
			// chosen first.
			if(key==(fv=_freeValue))
			{
				fv=changeFree();
			}

			int[] set=_set;
			int length=set.Length;
			int i;
			int cur;

			if((cur=set[i=key & length - 1])!=fv)
			{
				if(cur==key)
					return i;

				while(true)
				{
					if((cur=set[i=(i - 1) & length - 1])==fv)
						break;

					if(cur==key)
						return i;
				}
			}

			set[i]=key;
			_values[i]=value;
			postInsertHook();
			// -1 means a new entry was written; otherwise the existing slot is returned untouched
			// for the caller to update.
			return -1;
		}

		//--ctrl--//

		//put

		/** 添加值 */
		public void put(int key,bool value)
		{
			int index=insert(key,value);

			if(index < 0)
				return;

			_values[index]=value;
		}

		/** 是否包含指定key */
		public bool contains(int key)
		{
			return index(key)>=0;
		}

		//get

		/** 获取指定key的值(不存在返回defaultValue) */
		public bool get(int key)
		{
			int index;

			if((index=this.index(key)) >= 0)
				return _values[index];

			return false;
		}

		public bool this[int key]
		{
			get {return get(key);}
			set {put(key,value);}
		}

		/** 获取指定key的值(不存在返回defaultValue) */
		public bool getOrDefault(int key,bool defaultValue)
		{
			int index;

			if((index=this.index(key)) >= 0)
				return _values[index];

			return defaultValue;
		}

		//remove

		/** 移除 */
		public bool remove(int key)
		{
			int fv;

			if(key!=(fv=_freeValue))
			{
				int[] set=_set;
				int mask=set.Length - 1;
				int i;
				int cur;

				if((cur=set[i=key & mask])!=key)
				{
					if(cur==fv)
						return false;

					while(true)
					{
						if((cur=set[i=(i - 1) & mask])==key)
							break;

						if(cur==fv)
							return false;
					}
				}

				bool[] values=_values;
				bool re=values[i];

				int mi=i;

				int j=mi;
				int last=1;

				while(true)
				{
					j=(j - 1) & mask;

					if((cur=set[j])==fv)
					{
						break;
					}

					// (cur - j) & mask is how far this entry sits below its home slot, and last is
					// how far it sits below the hole; if the first is not smaller, the entry can
					// move into the hole and stay reachable. E.g. mask 7, hole 5, j 4: key 13
					// gives 1 and moves, while key 12 gives 0, stays, and last becomes 2.
					if(((cur - j) & mask) >= last)
					{
						set[mi]=cur;
						values[mi]=values[j];
						mi=j;
						last=1;
					}
					else
					{
						last++;

						if(j==1 + i)
						{
							Ctrl.throwError("ConcurrentModificationException");
						}
					}
				}

				set[mi]=fv;
				values[mi]=false;
				--_size;
				_version++;
				return re;
			}

			return false;
		}

		/** 清空 */
		public void clear()
		{
			if(_size==0)
				return;

			for(int i=_set.Length - 1;i >= 0;--i)
				_set[i]=_freeValue;

			_size=0;
			_version++;
		}

		public void ensureCapacity(int capacity)
		{
			if(capacity > _maxSize)
			{
				int newSize=countCapacity(capacity);

				if(newSize > _set.Length)
				{
					rehash(newSize);
				}
			}
		}

		//other

		public bool putIfAbsent(int key,bool value)
		{
			// Returns false both for a newly stored key and for one already holding false.
			int index=insert(key,value);

			if(index < 0)
				return false;

			return _values[index];
		}

		public void forEach(Action<int,bool> consumer)
		{
			if(_size==0)
				return;

			// The version snapshot catches inserts or removals made by the consumer, reported only
			// after the loop.
			int version=_version;
			int fv=_freeValue;
			int[] entries=_set;
			bool[] values=_values;

			for(int i=entries.Length - 1;i >= 0;--i)
			{
				int key;

				if((key=entries[i])!=fv)
				{
					consumer(key,values[i]);
				}
			}


			if(version!=_version)
				Ctrl.throwError("ForeachModificationException");
		}

		public void forEachS(Action<int,bool> consumer)
		{
			if(_size==0)
				return;

			int fv=_freeValue;
			int[] entries=_set;
			bool[] values=_values;

			for(int i=entries.Length - 1;i >= 0;--i)
			{
				int key;

				if((key=entries[i])!=fv)
				{
					consumer(key,values[i]);

					// A removal may shift a lower entry into slot i; ++i offsets the loop's
					// decrement so that slot is visited again.
					if(key!=entries[i])
					{
						//备用(防止删掉以后后面一个串up上来了)
						++i;
					}
				}
			}
		}
	}
}
