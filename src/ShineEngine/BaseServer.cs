/*
 * A server the client talks to: one socket, the response makers that build what it reads, and
 * the connect, failure and close calls a subclass overrides. Each frame it runs what the socket
 * has read.
 */
namespace ShineEngine
{
	public class BaseServer
	{
		private BaseSocket _socket;

		private int _frameIndex=-1;

		public virtual void init()
		{
			_socket=new BaseSocket();
			_frameIndex=TimeDriver.instance.setFrame(onFrame);
		}

		public virtual void dispose()
		{
			TimeDriver.instance.clearFrame(_frameIndex);
			_socket.close();
		}

		/** 添加消息构造器 */
		public void addResponseMaker(DataMaker maker)
		{
			BytesControl.addDataMaker(maker);
		}

		/** 连接 */
		public void connect(string host,int port)
		{
			_socket.connect(host,port,onConnect,onConnectFailed,onClose);
		}

		public BaseSocket getSocket()
		{
			return _socket;
		}

		/** 连接成功 */
		protected virtual void onConnect()
		{
		}

		/** 连接失败 */
		protected virtual void onConnectFailed()
		{
		}

		/** 连接被关闭 */
		protected virtual void onClose()
		{
		}

		private void onFrame(int delay)
		{
			_socket.runMessages();
		}
	}
}
