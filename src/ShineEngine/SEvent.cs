/*
 * One event as its listeners hear it: the type it was dispatched under and the data sent with it.
 */
namespace ShineEngine
{
	public class SEvent
	{
		/** 事件类型 */
		public int type;

		/** 数据 */
		public object data;
	}
}
