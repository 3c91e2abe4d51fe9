/*
 * Dictionary with the framework's lower-case calls; get returns the default value for a key that
 * is absent instead of throwing.
 */
using System.Collections.Generic;

namespace ShineEngine
{
	public class SMap<K,V>:Dictionary<K,V>
	{
		public SMap()
		{
		}

		public SMap(int capacity):base(capacity)
		{
		}

		public void put(K key,V value)
		{
			this[key]=value;
		}

		/** 获取(没有返回默认值) */
		public V get(K key)
		{
			TryGetValue(key,out V re);
			return re;
		}

		public int size()
		{
			return Count;
		}

		public void clear()
		{
			Clear();
		}

		public void ensureCapacity(int capacity)
		{
			EnsureCapacity(capacity);
		}
	}
}
