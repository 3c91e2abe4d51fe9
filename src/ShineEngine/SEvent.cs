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

		/** 数据(子类读) */
		protected object _data
		{
			get {return data;}
		}

		/** 设置类型和数据(重用事件对象时) */
		public void init(int type,object data)
		{
			this.type=type;
			this.data=data;
		}
	}
}
