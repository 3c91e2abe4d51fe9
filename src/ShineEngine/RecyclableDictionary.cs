/*
 * Stores values in an array and hands back the slot index as their key. add takes the most
 * recently freed index from a stack, or else the next never-used slot, doubling the array when it
 * is full; remove clears the slot and pushes its index for reuse. _usedLength marks the highest
 * slot ever handed out, so iteration covers only that range and skips null slots.
 */
using System;

namespace ShineEngine
{
	/// <summary>
	/// 可回收的整型key字典
	/// </summary>
	public class RecyclableDictionary<V>:BaseHash
	{
		private V[] _values;
		/** 使用量 */
		private int _usedLength;

		/// <summary>
		/// Freed indices, popped last-in first-out; remove doubles this array when it is full.
		/// </summary>
		private int[] _indexStack;

		private int _stackLen;
		
		public RecyclableDictionary()
		{
			init(4);
		}

		public RecyclableDictionary(int capacity)
		{
			init(capacity);
		}

		public int capacity()
		{
			return _values.Length;
		}

		/** 获取组 */
		public V[] getValues()
		{
			return _values;
		}

		public int getUsedLength()
		{
			return _usedLength;
		}

		private void init(int capacity)
		{
			_values=new V[capacity];
			_indexStack=new int[capacity];
			_size=0;
		}

		private void remake(int capacity)
		{
			V[] newValues=new V[capacity];
			Array.Copy(_values,0,newValues,0,_size);
			_values=newValues;
		}

		private void remakeStack(int capacity)
		{
			int[] newValues=new int[capacity];
			Array.Copy(_indexStack,0,newValues,0,_stackLen);
			_indexStack=newValues;
		}

		/** 添加 */
		public int add(V obj)
		{
			var index=getOneIndex();
			_values[index]=obj;

			++_size;

			return index;
		}

		private int getOneIndex()
		{
			if(_stackLen==0)
			{
				int capacity=_values.Length;
				if(_usedLength==capacity)
				{
					remake(capacity << 1);
				}

				// Example: with capacity 4, slots 0 to 3 taken and no freed index, the array
				// doubles to 8 and index 4 is returned.
				return _usedLength++;
			}
			else
			{
				return _indexStack[--_stackLen];
			}
		}

		/** 获取 */
		public V get(int index)
		{
			return _values[index];
		}

		/** 移除(返回上个值) */
		public V remove(int index)
		{
			V re=_values[index];

			//null的不处理
			if(re==null)
				return default(V);

			_values[index]=default(V);

			int capacity=_indexStack.Length;

			if(_stackLen==capacity)
			{
				remakeStack(capacity << 1);
			}

			_indexStack[_stackLen++]=index;

			--_size;

			return re;
		}

		public void forEach(Action<int, V> consumer)
		{
			if(consumer==null)
				return;

			if(_size==0)
				return;

			V[] values=_values;
			V val;

			for(int i=_usedLength - 1;i >= 0;--i)
			{
				if((val=values[i])!=null)
				{
					consumer(i,val);
				}
			}
		}

		public void forEachValue(Action<V> consumer)
		{
			if(consumer==null)
				return;

			if(_size==0)
				return;

			var values=_values;
			V val;

			for(int i=_usedLength - 1;i >= 0;--i)
			{
				if((val=values[i])!=null)
				{
					consumer(val);
				}
			}
		}
	}
}
