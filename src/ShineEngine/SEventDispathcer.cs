/*
 * Dispatches plain events (a type and its data) to the listeners added for that type, as
 * SEventBaseDispatcher does.
 */
namespace ShineEngine
{
	public class SEventDispathcer:SEventBaseDispatcher<SEvent>
	{
		/** 派发事件 */
		public void dispatchSimpleEvent(int type,object data=null)
		{
			if(!hasEventListener(type))
				return;

			SEvent evt=new SEvent();
			evt.type=type;
			evt.data=data;
			dispatchEvent(evt);
		}
	}
}
