/*
 * A set of ints: the keys of IntObjectMap with no value of their own, so getKeys and getFreeValue
 * give the raw slots as the map does.
 */
namespace ShineEngine
{
	public class IntSet:IntObjectMap<bool>
	{
		/** 添加 */
		public void add(int key)
		{
			put(key,true);
		}
	}
}
