/*
 * A set of longs: the keys of LongObjectMap with no value of their own, so getKeys and getFreeValue
 * give the raw slots as the map does.
 */
namespace ShineEngine
{
	public class LongSet:LongObjectMap<bool>
	{
		/** 添加 */
		public void add(long key)
		{
			put(key,true);
		}
	}
}
