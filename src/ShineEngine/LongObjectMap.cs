/*
 * Stores objects under long keys in open-addressed parallel arrays, probing downward from the slot
 * its folded hash picks, like IntIntMap. Empty key slots hold the free value (swapped for an unused long
 * when that value is itself put) and their value slot is null, so getKeys and getValues hand the
 * raw slots to loops that skip those. Removal reinserts the rest of the probe run. Enumerating
 * the map yields its values.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace ShineEngine
{
	public class LongObjectMap<V>:BaseHash,IEnumerable<V>
	{
		private long _freeValue=0;

		private long[] _set;

		private V[] _values;

		public LongObjectMap()
		{
			init(4);
		}

		public LongObjectMap(int capacity)
		{
			init(countCapacity(capacity));
		}

		public long getFreeValue()
		{
			return _freeValue;
		}

		public long[] getKeys()
		{
			return _set;
		}

		public V[] getValues()
		{
			return _values;
		}

		public int Count
		{
			get {return _size;}
		}

		private void init(int capacity)
		{
			_maxSize=capacity >> 1;
			_set=new long[capacity];

			if(_freeValue!=0)
				ObjectUtils.arrayFill(_set,_freeValue);

			_values=new V[capacity];
		}

		/** 通过key获取index(没有返回-1) */
		private int index(long key)
		{
			if(key==_freeValue)
				return -1;

			int mask=_set.Length-1;
			int i=hash(key) & mask;
			long cur;

			while((cur=_set[i])!=_freeValue)
			{
				if(cur==key)
					return i;

				i=(i-1) & mask;
			}

			return -1;
		}

		private static int hash(long key)
		{
			return (int)(key ^ (key >> 32));
		}

		private void changeFree()
		{
			long re;

			do
			{
				re=((long)MathUtils.randomInt() << 32) | (uint)MathUtils.randomInt();
			}
			while(re==_freeValue || index(re)>=0);

			for(int i=_set.Length-1;i>=0;--i)
			{
				if(_set[i]==_freeValue)
					_set[i]=re;
			}

			_freeValue=re;
		}

		private void rehash(int capacity)
		{
			long fv=_freeValue;
			long[] oldSet=_set;
			V[] oldValues=_values;

			init(capacity);
			_size=0;

			for(int i=oldSet.Length-1;i>=0;--i)
			{
				if(oldSet[i]!=fv)
					put(oldSet[i],oldValues[i]);
			}

			_version++;
		}

		/** 添加值 */
		public void put(long key,V value)
		{
			if(key==_freeValue)
				changeFree();

			int mask=_set.Length-1;
			int i=hash(key) & mask;
			long cur;

			while((cur=_set[i])!=_freeValue)
			{
				if(cur==key)
				{
					_values[i]=value;
					return;
				}

				i=(i-1) & mask;
			}

			_set[i]=key;
			_values[i]=value;
			_version++;

			if((++_size)>_maxSize)
				rehash(_set.Length << 1);
		}

		/** 是否包含 */
		public bool contains(long key)
		{
			return index(key)>=0;
		}

		/** 获取(没有返回默认值) */
		public V get(long key)
		{
			int i=index(key);
			return i>=0 ? _values[i] : default(V);
		}

		public V this[long key]
		{
			get {return get(key);}
			set {put(key,value);}
		}

		/** 移除,返回被移除的值 */
		public V remove(long key)
		{
			int i=index(key);

			if(i<0)
				return default(V);

			V re=_values[i];
			int mask=_set.Length-1;
			_set[i]=_freeValue;
			_values[i]=default(V);
			_size--;
			_version++;

			// The entries after the hole in the same probe run are put again, so none is cut off
			// from its home slot.
			for(int j=(i-1) & mask;_set[j]!=_freeValue;j=(j-1) & mask)
			{
				long k=_set[j];
				V v=_values[j];
				_set[j]=_freeValue;
				_values[j]=default(V);
				_size--;
				put(k,v);
			}

			return re;
		}

		/** 清空 */
		public void clear()
		{
			if(_size==0)
				return;

			ObjectUtils.arrayFill(_set,_freeValue);
			Array.Clear(_values,0,_values.Length);
			_size=0;
			_version++;
		}

		public void ensureCapacity(int capacity)
		{
			if(capacity>_maxSize && countCapacity(capacity)>_set.Length)
				rehash(countCapacity(capacity));
		}

		/** 没有时用func创建并放入 */
		public V computeIfAbsent(long key,Func<long,V> func)
		{
			int i=index(key);

			if(i>=0)
				return _values[i];

			V re=func(key);
			put(key,re);
			return re;
		}

		/** 值组(紧凑,无空位) */
		public V[] getValueArr()
		{
			V[] re=new V[_size];
			int j=0;

			foreach(V v in this)
			{
				re[j++]=v;
			}

			return re;
		}

		/** 遍历值 */
		public void forEachValue(Action<V> consumer)
		{
			foreach(V v in this)
			{
				consumer(v);
			}
		}

		public IEnumerator<V> GetEnumerator()
		{
			int version=_version;

			for(int i=_set.Length-1;i>=0;--i)
			{
				if(_set[i]!=_freeValue)
				{
					yield return _values[i];

					if(version!=_version)
						Ctrl.throwError("ForeachModificationException");
				}
			}
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
	}
}
