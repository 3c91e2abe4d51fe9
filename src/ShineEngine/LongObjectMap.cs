/*
 * ZMap under long keys: the two halves of a key, folded, pick its slot. getValueArr gives the
 * values with no empty slots.
 */
namespace ShineEngine
{
	public class LongObjectMap<V>:ZMap<long,V>
	{
		public LongObjectMap()
		{
		}

		public LongObjectMap(int capacity):base(capacity)
		{
		}

		/** 值组(紧凑,无空位) */
		public V[] getValueArr()
		{
			V[] re=new V[size()];
			int j=0;

			foreach(V v in this)
			{
				re[j++]=v;
			}

			return re;
		}
	}
}
