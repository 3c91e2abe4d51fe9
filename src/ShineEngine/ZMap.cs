/*
 * Maps keys to values with two parallel arrays and open addressing. A key starts at its hash
 * masked by capacity minus one, and collisions probe backward one slot at a time until the key or
 * a slot holding the free marker appears. Every lookup, insert and remove shares that probe. New
 * keys go through postInsertHook, which doubles the arrays via rehash once the count passes half
 * the capacity. Removal shifts chain entries back into the gap, so no tombstones are needed.
 * A key equal to the free marker first swaps the marker for an unused random key of the int or
 * long key type. Enumerating the map yields its values.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace ShineEngine
{
	/// <summary>
	/// 非线程安全hashMap1(hash思路的对象索引-开地址法)
	/// </summary>
	public class ZMap<K, V> : BaseHash, IEnumerable<V>
	{
		private int _keyType;

		//field
		private K _freeValue;

		/// <summary>
		/// A slot equal to _freeValue is empty; masking with Length - 1 reaches every slot only for
		/// power-of-two lengths such as 4 and its doublings.
		/// </summary>
		private K[] _set;
		private V[] _values;
		private K _defaultKey = default(K);
		private V _defaultValue = default(V);

		/// <summary>
		/// 4 slots give _maxSize 2, so the third new key grows the table to 8.
		/// </summary>
		public ZMap()
		{
			initKeyType();
			init(4);
		}

		public ZMap(int capacity)
		{
			initKeyType();
			init(countCapacity(capacity));
		}

		private void initKeyType()
		{
			if(_defaultKey is int)
			{
				this._keyType = 1;
			}
			else if(_defaultKey is long)
			{
				this._keyType = 2;
			}
			else
			{
				this._keyType = 0;
			}
		}

		/// <summary>
		/// 得到容量
		/// </summary>
		public int capacity()
		{
			return _set.Length;
		}

		/// <summary>
		/// 取出空闲标记
		/// </summary>
		public K getFreeValue()
		{
			return _freeValue;
		}

		/// <summary>
		/// 得到底层数据
		/// </summary>
		public K[] getKeys()
		{
			return _set;
		}

		/// <summary>
		/// 得到底层数据
		/// </summary>
		public V[] getValues()
		{
			return _values;
		}

		public int Count
		{
			get {return _size;}
		}

		public V this[K key]
		{
			get {return get(key);}
			set {put(key, value);}
		}

		/// <summary>
		/// The threshold is half the slot count; keys are filled with the marker only if it differs
		/// from default(K), which new arrays already hold.
		/// </summary>
		private void init(int capacity)
		{
			_maxSize = capacity >> 1;
			_set = new K[capacity];

			if(!keyEquals(_freeValue, _defaultKey))
			{
				ObjectUtils.arrayFill(_set, _freeValue);
			}

			_values = new V[capacity];
		}

		/// <summary>
		/// Returns the key's slot or -1. With 8 slots, hash 13 starts at 13 &amp; 7 = 5, then tries
		/// 4, 3 and so on; a negative hash such as -3 still lands in range since -3 &amp; 7 = 5.
		/// </summary>
		private int index(K key)
		{
			K freeValue;
			if(!keyEquals(key, freeValue = _freeValue))
			{
				K[] set = _set ;
				int mask = set.Length - 1;
				int pos;

				K k;
				if(keyEquals(k = set[(pos = (key.GetHashCode() & mask))], key))
				{
					return pos;
				}

				if(keyEquals(k, freeValue))
				{
					return -1;
				}

				while(true)
				{
					if(keyEquals(k = set[(pos = ((pos - 1) & mask))], key))
					{
						return pos;
					}

					if(keyEquals(k, freeValue))
					{
						return -1;
					}
				}
			}

			return -1;
		}

		/// <summary>
		/// 键是否相同(引用类型的键,空闲标记与空位都是null)
		/// </summary>
		private static bool keyEquals(K a, K b)
		{
			return EqualityComparer<K>.Default.Equals(a, b);
		}

		/// <summary>
		/// 换空闲标记(key与它相同时)
		/// </summary>
		private void changeFree()
		{
			K re;

			do
			{
				re = _keyType == 2 ? (K)(object)(((long)MathUtils.randomInt() << 32) | (uint)MathUtils.randomInt()) : (K)(object)MathUtils.randomInt();
			}
			while(keyEquals(re, _freeValue) || index(re) >= 0);

			for(int i = _set.Length - 1; i >= 0; --i)
			{
				if(keyEquals(_set[i], _freeValue))
				{
					_set[i] = re;
				}
			}

			_freeValue = re;
		}

		private void postInsertHook()
		{
			_version++;

			if((++_size) > _maxSize)
			{
				rehash(_set.Length << 1);
			}
		}

		/// <summary>
		/// Reinserts old entries without equality checks, since keys are already distinct; _size
		/// stays as it was because init does not touch it.
		/// </summary>
		private void rehash(int newCapacity)
		{
			K freeValue = _freeValue;
			K[] set = _set;
			V[] values = _values;

			init(newCapacity);

			K[] newSet = _set;
			int mask = newSet.Length - 1;
			V[] newValues = _values;

			K k;
			for(int i = set.Length - 1; i >= 0; --i)
			{
				if(!keyEquals(k = set[i], freeValue))
				{
					int pos;
					if(!keyEquals(newSet[pos = k.GetHashCode() & mask], freeValue))
					{
						while(!keyEquals(newSet[pos = (pos - 1) & mask], freeValue))
						{
						}
					}

					newSet[pos] = k;
					newValues[pos] = values[i];
				}
			}
		}

		/// <summary>
		/// 插入(这里只负责插入,不管是否重复值,无返回数据) </summary>
		/// <returns> 如果是重复的值,会返回对应index </returns>
		private int insert(K key, V value)
		{
			// Returns an existing key's slot without writing its value, or stores the pair at the
			// free slot the probe ends on and returns -1.
			if(keyEquals(key, _freeValue))
			{
				changeFree();
			}

			K freeValue;

			K[] set = _set;
			int mask = set.Length - 1;
			int pos;
			K k;
			if(!keyEquals(k = set[(pos = key.GetHashCode() & mask)], freeValue = _freeValue))
			{
				if(keyEquals(k, key))
				{
					return pos;
				}

				while(!keyEquals(k = set[(pos = ((pos - 1) & mask))], freeValue))
				{
					if(keyEquals(k, key))
					{
						return pos;
					}
				}
			}

			set[pos] = key;
			_values[pos] = value;
			postInsertHook();
			return -1;
		}

		/// <summary>
		/// 放入值 </summary>
		public void put(K key, V value)
		{
			int pos;

			// A returned position means nothing was inserted, so no rehash can have moved it
			// before the overwrite.
			if((pos = insert(key, value)) < 0)
			{
				return;
			}

			_values[pos] = value;
		}

		/// <summary>
		/// 是否包含key </summary>
		public bool contains(K key)
		{
			return index(key) >= 0;
		}

		/// <summary>
		/// 获取key对应的值(安全获取) </summary>
		public V get(K key)
		{
			int pos;

			// A miss returns default(V), so only contains tells an absent key from a stored
			// default.
			if((pos = index(key)) >= 0)
			{
				return _values[pos];
			}

			return _defaultValue;
		}

		/// <summary>
		/// 获取key对应的值(安全获取) </summary>
		public V getOrDefault(K key, V defaultValue)
		{
			int pos;

			if((pos = index(key)) >= 0)
			{
				return _values[pos];
			}

			return defaultValue;
		}

		/// <summary>
		/// 移除 </summary>
		public V remove(K key)
		{
			K freeValue;
			if(!keyEquals(key, freeValue = _freeValue))
			{
				K[] set = _set;

				int mask = set.Length - 1;

				int pos;
				K k;
				if(!keyEquals(k = set[(pos = key.GetHashCode() & mask)], key))
				{
					if(keyEquals(k, freeValue))
					{
						return _defaultValue;
					}

					while(true)
					{
						if(keyEquals(k = set[(pos = ((pos - 1) & mask))], key))
						{
							break;
						}

						if(keyEquals(k, freeValue))
						{
							return _defaultValue;
						}
					}
				}

				// Backward-shift deletion: each later entry of the chain moves into the gap when
				// its home lies at least as far away as the gap, which keeps it on its own probe
				// path.
				V[] values = _values;
				V res = values[pos];

				int last = pos;
				int curr = last;
				int currDis = 1;

				K next;
				for(; ; )
				{
					curr = (curr - 1) & mask;
					if(keyEquals(next = set[curr], freeValue))
					{
						break;
					}

					// (home - curr) & mask is how far along its probe the entry sits. With 8 slots
					// and a gap at 5, an entry at 4 with home 5 gives 1 >= 1 and moves up, leaving
					// the gap at 4. Next, one at 3 with home 3 gives 0 < 1 and stays, raising
					// currDis to 2.
					if(((next.GetHashCode() - curr) & mask) >= currDis)
					{
						set[last] = next;
						values[last] = values[curr];

						last = curr;
						currDis = 1;
					}
					else
					{
						++currDis;

						if(curr == (1 + pos))
						{
							Ctrl.throwError("不能在遍历中删除");
						}
					}
				}

				set[last] = freeValue;
				values[last] = _defaultValue;
				--_size;
				_version++;
				return res;
			}

			return _defaultValue;
		}

		/// <summary>
		/// 清空 </summary>
		public void clear()
		{
			if(_size == 0)
			{
				return;
			}

			_size = 0;
			_version++;

			K freeValue;
			K[] set = _set;
			V[] values = _values;

			K k;
			for(int i = set.Length - 1; i >= 0; --i)
			{
				if(!keyEquals(k = set[i], freeValue = _freeValue))
				{
					set[i] = freeValue;
					values[i] = _defaultValue;
				}
			}
		}

		/// <summary>
		/// 确保对应的容量，不会引起rehash </summary>
		public void ensureCapacity(int capacity)
		{
			// Only grows; it never rehashes to a slot count that is not above the current one.
			if(capacity > _maxSize)
			{
				int newC = countCapacity(capacity);

				if(newC > _set.Length)
				{
					rehash(newC);
				}
			}
		}

		/// <summary>
		/// 当key不存在时,则put </summary>
		/// <returns> 如果存在,则返回原值,如果不存在,则返回null </returns>
		public V putIfAbsent(K key, V value)
		{
			int pos;

			if((pos = insert(key, value)) < 0)
			{
				return _defaultValue;
			}

			return _values[pos];
		}

		/// <summary>
		/// 自身存
		/// </summary>
		public V computeIfAbsent(K key, System.Func<K, V> mappingFunction)
		{
			if(keyEquals(key, _freeValue))
			{
				changeFree();
			}

			K freeValue;
			K[] set = _set;
			V[] values = _values;

			int pos;
			K k;
			if(!keyEquals(k = set[(pos = key.GetHashCode() & (set.Length - 1))], key))
			{
				//不是空,并且不是key
				if(!keyEquals(k, freeValue = _freeValue))
				{
					while(true)
					{
						if(keyEquals(k = set[(pos = ((pos - 1) & (set.Length - 1)))], key))
						{
							break;
						}

						if(keyEquals(k, freeValue))
						{
							break;
						}
					}
				}

				// The probe ended on a free slot: the key is absent. Only a non-null result is
				// stored and counted; otherwise default(V) comes back and nothing changes.
				if(!keyEquals(k, key))
				{
					V nextV;
					if((nextV = mappingFunction.Invoke(key)) != null)
					{
						set[pos] = key;
						values[pos] = nextV;
						postInsertHook();
						return nextV;
					}

					return _defaultValue;
				}
			}

			V v;
			if((v = values[pos]) != null)
			{
				return v;
			}

			V nextV1;
			if((nextV1 = mappingFunction.Invoke(key)) != null)
			{
				values[pos] = nextV1;
				return nextV1;
			}

			return _defaultValue;
		}

		/// <summary>
		/// 遍历键值对 </summary>
		public void forEach(System.Action<K, V> consumer)
		{
			if(_size == 0)
			{
				return;
			}

			K freeValue = _freeValue;
			K[] set = _set;
			V[] values = _values;

			K k;
			for(int i = set.Length - 1; i >= 0; --i)
			{
				if(!keyEquals(k = set[i], freeValue))
				{
					consumer.Invoke(k, values[i]);
				}
			}
		}

		/// <summary>
		/// 遍历值 </summary>
		public void forEachValue(System.Action<V> consumer)
		{
			if(_size == 0)
			{
				return;
			}

			K freeValue = _freeValue;
			K[] set = _set;
			V[] values = _values;
			{
				V v;
				// Only slots that hold a key; of those, null values are skipped.
				for(int i = values.Length - 1; i >= 0; --i)
				{
					if(!keyEquals(set[i], freeValue) && (v = values[i]) != null)
					{
						consumer.Invoke(v);
					}
				}
			}
		}

		public IEnumerator<V> GetEnumerator()
		{
			int version = _version;

			for(int i = _set.Length - 1; i >= 0; --i)
			{
				if(!keyEquals(_set[i], _freeValue))
				{
					yield return _values[i];

					if(version != _version)
					{
						Ctrl.throwError("ForeachModificationException");
					}
				}
			}
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
	}
}
