/*
 * Collects items under a lock on the queue and hands them in FIFO order to one consumer on each
 * runOnce.
 */
using System;
using System.Collections.Generic;

namespace ShineEngine
{
	/// <summary>
	/// 缓冲队列
	/// (托管代码版本)
	/// </summary>
	public class SBatchQueue<T>
	{
		private Action<T> _consumer;

		private Queue<T> _queue = new Queue<T>();

		public SBatchQueue(Action<T> consumer)
		{
			_consumer = consumer;
		}

		public void add(T obj)
		{
			lock(_queue)
			{
				_queue.Enqueue(obj);
			}
		}

		public void runOnce()
		{
			lock(_queue)
			{
				var tmpConsumer = _consumer;

				// Counting first limits the drain to items queued before the call; items the
				// consumer itself adds wait for the next runOnce.
				int size = _queue.Count;

				for(int i = 0; i < size; i++)
				{
					tmpConsumer(_queue.Dequeue());
				}
			}
		}
	}
}
