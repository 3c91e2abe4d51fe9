/*
 * Shared count and capacity rules of the open-addressed maps and sets: the table length is a power
 * of two at least twice the entries it must hold, and it grows when _size passes _maxSize (half
 * the table). _version changes on every write so a loop can notice a change under it.
 */
namespace ShineEngine
{
	public class BaseHash
	{
		protected int _size=0;

		protected int _maxSize;

		protected int _version=0;

		/** 容量为n时的表长 */
		protected int countCapacity(int n)
		{
			int re=4;

			while((re >> 1)<n)
				re<<=1;

			return re;
		}

		public int size()
		{
			return _size;
		}

		public bool isEmpty()
		{
			return _size==0;
		}
	}
}
