/*
 * Shared count and capacity rules of the array lists: the backing array starts at _minSize and
 * grows to the next power of two that holds what is asked.
 */
namespace ShineEngine
{
	public class BaseList
	{
		protected const int _minSize=4;

		protected int _size=0;

		/** 容量为n时的数组长 */
		protected int countCapacity(int n)
		{
			int re=_minSize;

			while(re<n)
				re<<=1;

			return re;
		}

		public int size()
		{
			return _size;
		}

		public int length()
		{
			return _size;
		}

		public bool isEmpty()
		{
			return _size==0;
		}
	}
}
