/*
 * Stores objects under number keys in open-addressed parallel arrays, probing downward from the
 * slot the key's hash picks, like IntIntMap. Empty key slots hold the free value (swapped for an
 * unused key when that value is itself put) and their value slot is null, so getKeys and getValues
 * hand the raw slots to loops that skip those. Removal reinserts the rest of the probe run.
 * Enumerating the map yields its values. IntObjectMap and LongObjectMap give the key type.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace ShineEngine
{
	public abstract class ObjectMap<K,V>:BaseHash,IEnumerable<V> where K:struct,IEquatable<K>
	{
		private K _freeValue=default(K);

		private K[] _set;

		private V[] _values;

		protected ObjectMap(int capacity)
		{
			init(capacity);
		}

		/** 键的散列 */
		protected abstract int hash(K key);

		/** 随机键(找新空位值用) */
		protected abstract K randomKey();

		public K getFreeValue()
		{
			return _freeValue;
		}

		public K[] getKeys()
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
			_set=new K[capacity];

			if(!_freeValue.Equals(default(K)))
				ObjectUtils.arrayFill(_set,_freeValue);

			_values=new V[capacity];
		}

		/** 通过key获取index(没有返回-1) */
		private int index(K key)
		{
			if(key.Equals(_freeValue))
				return -1;

			int mask=_set.Length-1;
			int i=hash(key) & mask;
			K cur;

			while(!(cur=_set[i]).Equals(_freeValue))
			{
				if(cur.Equals(key))
					return i;

				i=(i-1) & mask;
			}

			return -1;
		}

		private void changeFree()
		{
			K re;

			do
			{
				re=randomKey();
			}
			while(re.Equals(_freeValue) || index(re)>=0);

			for(int i=_set.Length-1;i>=0;--i)
			{
				if(_set[i].Equals(_freeValue))
					_set[i]=re;
			}

			_freeValue=re;
		}

		private void rehash(int capacity)
		{
			K fv=_freeValue;
			K[] oldSet=_set;
			V[] oldValues=_values;

			init(capacity);
			_size=0;

			for(int i=oldSet.Length-1;i>=0;--i)
			{
				if(!oldSet[i].Equals(fv))
					put(oldSet[i],oldValues[i]);
			}

			_version++;
		}

		/** 添加值 */
		public void put(K key,V value)
		{
			if(key.Equals(_freeValue))
				changeFree();

			int mask=_set.Length-1;
			int i=hash(key) & mask;
			K cur;

			while(!(cur=_set[i]).Equals(_freeValue))
			{
				if(cur.Equals(key))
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
		public bool contains(K key)
		{
			return index(key)>=0;
		}

		/** 获取(没有返回默认值) */
		public V get(K key)
		{
			int i=index(key);
			return i>=0 ? _values[i] : default(V);
		}

		public V this[K key]
		{
			get {return get(key);}
			set {put(key,value);}
		}

		/** 移除,返回被移除的值 */
		public V remove(K key)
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
			for(int j=(i-1) & mask;!_set[j].Equals(_freeValue);j=(j-1) & mask)
			{
				K k=_set[j];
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
		public V computeIfAbsent(K key,Func<K,V> func)
		{
			int i=index(key);

			if(i>=0)
				return _values[i];

			V re=func(key);
			put(key,re);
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
				if(!_set[i].Equals(_freeValue))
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
