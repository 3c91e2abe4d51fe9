/*
 * ObjectMap under int keys: a key's own bits pick its slot.
 */
namespace ShineEngine
{
	public class IntObjectMap<V>:ObjectMap<int,V>
	{
		public IntObjectMap():base(4)
		{
		}

		public IntObjectMap(int capacity):base(4)
		{
			ensureCapacity(capacity);
		}

		protected override int hash(int key)
		{
			return key;
		}

		protected override int randomKey()
		{
			return MathUtils.randomInt();
		}
	}
}
