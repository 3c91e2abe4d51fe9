/*
 * Stores int values under int keys in open-addressed parallel arrays, probing downward from slot
 * key & (length-1) until a match or an empty slot. A sentinel free value marks empty slots and is
 * swapped for a random unused int when that value itself is inserted. insert is the single write
 * path: it adds new keys and triggers growth past half load, or hands back an existing slot so put
 * can overwrite and addValue can accumulate. Removal closes gaps by backward shifting.
 */
using System;

namespace ShineEngine
{
	public class IntIntMap:BaseHash
	{
		private int _freeValue=0;

		private int[] _set;

		private int[] _values;

		public IntIntMap()
		{
			init(4);
		}

		public IntIntMap(int capacity)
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

		public int[] getValues()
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

			_values=new int[capacity];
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
				// Loops until it finds an int that is neither the current sentinel nor a stored
				// key.
				re=MathUtils.randomInt();
			}
			while(re==fv || index(re)>=0);

			return re;
		}

		private int changeFree()
		{
			int re=findNewFreeOrRemoved();

			// Every empty slot is rewritten before _freeValue changes, so index and insert keep
			// seeing one consistent marker.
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
			int[] oldValues=_values;

			init(newCapacity);

			//数据
			int[] newEntries=_set;
			int mask=newEntries.Length - 1;
			//值
			int[] newValues=_values;

			// Each surviving key is reinserted by the same downward probe; the entry count is
			// unchanged.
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

		private int insert(int key,int value)
		{
			int fv;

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
			// New entries count toward _size here and may trigger a rehash, which is why a slot
			// index is not returned for them.
			postInsertHook();
			return -1;
		}

		//--ctrl--//

		//put

		/** 添加值 */
		public void put(int key,int value)
		{
			int index=insert(key,value);

			if(index < 0)
				return;

			_values[index]=value;
		}

		/** 添加值 */
		public int addValue(int key,int value)
		{
			int index=insert(key,value);

			if(index < 0)
				return value;

			// E.g. an existing 3 plus addValue(k, 4) stores and returns 7; a new key just stores
			// and returns 4.
			return _values[index]+=value;
		}

		/** 是否包含指定key */
		public bool contains(int key)
		{
			return index(key)>=0;
		}

		//get

		/** 获取指定key的值(不存在返回defaultValue) */
		public int get(int key)
		{
			int index;

			if((index=this.index(key)) >= 0)
				return _values[index];

			// Absent keys read as 0, the same as a stored 0; contains or getOrDefault tell them
			// apart.
			return 0;
		}

		public int this[int key]
		{
			get {return get(key);}
			set {put(key,value);}
		}

		/** 获取指定key的值(不存在返回defaultValue) */
		public int getOrDefault(int key,int defaultValue)
		{
			int index;

			if((index=this.index(key)) >= 0)
				return _values[index];

			return defaultValue;
		}

		//remove

		/** 移除 */
		public int remove(int key)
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
						return 0;

					while(true)
					{
						if((cur=set[i=(i - 1) & mask])==key)
							break;

						if(cur==fv)
							return 0;
					}
				}

				int[] values=_values;
				int re=values[i];

				// mi is the current hole and last its distance above slot j; the scan ends at the
				// first empty slot.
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

					// Moves the entry up when its home is at least as far above j as the hole is,
					// so it stays on its probe path; e.g. mask 7, hole 2, j 1, key 10 (home 2)
					// gives 1 >= 1 and moves.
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
				values[mi]=0;
				--_size;
				_version++;
				return re;
			}

			return 0;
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

		public int putIfAbsent(int key,int value)
		{
			int index=insert(key,value);

			// 0 means the key was newly stored, though an existing 0 looks the same; otherwise the
			// present value is returned and left unchanged.
			if(index < 0)
				return 0;

			return _values[index];
		}

		public void forEach(Action<int,int> consumer)
		{
			if(_size==0)
				return;

			int version=_version;
			int fv=_freeValue;
			int[] entries=_set;
			int[] values=_values;

			for(int i=entries.Length - 1;i >= 0;--i)
			{
				int key;

				if((key=entries[i])!=fv)
				{
					consumer(key,values[i]);
				}
			}


			// If the consumer changed the map, the snapshot differs and the error is reported only
			// after every slot was visited.
			if(version!=_version)
				Ctrl.throwError("ForeachModificationException");
		}

		public void forEachS(Action<int,int> consumer)
		{
			if(_size==0)
				return;

			int fv=_freeValue;
			int[] entries=_set;
			int[] values=_values;

			for(int i=entries.Length - 1;i >= 0;--i)
			{
				int key;

				if((key=entries[i])!=fv)
				{
					consumer(key,values[i]);

					// A changed key at i means the consumer removed it and backward shifting
					// refilled the slot; ++i makes the loop read it again.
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
