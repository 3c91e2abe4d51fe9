/*
 * A message to a server: its dataID and simple form are what goes on the wire. preSend runs once
 * before the bytes are made, and copyData there takes the values the caller handed over, so a
 * change the caller makes afterwards does not reach the message.
 */
namespace ShineEngine
{
	public class BaseRequest:BaseData
	{
		/** 发送前(socket为发送它的连接,装在别的消息里发送时为null) */
		public void preSend(BaseSocket socket)
		{
			copyData();
		}

		/** 复制数据 */
		protected virtual void copyData()
		{
		}
	}
}
