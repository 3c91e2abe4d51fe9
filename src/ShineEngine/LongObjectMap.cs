/*
 * ObjectMap under long keys: the two halves of a key, folded, pick its slot. getValueArr gives the
 * values with no empty slots.
 */
namespace ShineEngine
{
	public class LongObjectMap<V>:ObjectMap<long,V>
	{
		public LongObjectMap():base(4)
		{
		}

		public LongObjectMap(int capacity):base(4)
		{
			ensureCapacity(capacity);
		}

		protected override int hash(long key)
		{
			return (int)(key ^ (key >> 32));
		}

		protected override long randomKey()
		{
			return ((long)MathUtils.randomInt() << 32) | (uint)MathUtils.randomInt();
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
