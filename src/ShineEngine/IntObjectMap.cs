/*
 * ZMap under int keys: a key's own bits pick its slot.
 */
namespace ShineEngine
{
	public class IntObjectMap<V>:ZMap<int,V>
	{
		public IntObjectMap()
		{
		}

		public IntObjectMap(int capacity):base(capacity)
		{
		}
	}
}
