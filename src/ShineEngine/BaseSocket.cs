/*
 * A TCP connection to a server. A message on the wire is a block of BytesWriteStream: its length
 * (4 bytes, big-endian, not counting itself), then the message's dataID (4 bytes) and its simple
 * form. Connecting and reading run on a background thread; the connect, failure and close calls
 * and every message read wait in a queue that runMessages empties on the frame thread. A message
 * whose dataID has no maker is reported and skipped. A close asked for by this side calls nothing.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Net.Sockets;
using System.Threading;

namespace ShineEngine
{
	public class BaseSocket
	{
		private ConcurrentQueue<Action> _queue=new ConcurrentQueue<Action>();

		private TcpClient _client;

		private Stream _stream;

		/** 连接(回调都在帧线程) */
		public void connect(string host,int port,Action onConnect,Action onConnectFailed,Action onClose)
		{
			close();

			TcpClient client=_client=new TcpClient();
			Thread thread=new Thread(()=>run(client,host,port,onConnect,onConnectFailed,onClose));
			thread.IsBackground=true;
			thread.Start();
		}

		private void run(TcpClient client,string host,int port,Action onConnect,Action onConnectFailed,Action onClose)
		{
			try
			{
				client.Connect(host,port);
			}
			catch(Exception)
			{
				if(client==_client)
					_queue.Enqueue(onConnectFailed);

				return;
			}

			Stream stream=client.GetStream();
			_queue.Enqueue(()=>
			{
				_stream=stream;
				onConnect();
			});

			try
			{
				byte[] head=new byte[4];

				while(true)
				{
					stream.ReadExactly(head,0,4);
					byte[] body=new byte[new BytesReadStream(head).readLen()];
					stream.ReadExactly(body,0,body.Length);
					read(body);
				}
			}
			catch(Exception)
			{
				if(client!=_client)
					return;

				_queue.Enqueue(()=>
				{
					_stream=null;
					onClose();
				});
			}
		}

		/** 读一条消息,未知的跳过 */
		private void read(byte[] body)
		{
			try
			{
				BaseResponse response=(BaseResponse)new BytesReadStream(body).readDataSimpleNotNull();
				_queue.Enqueue(response.run);
			}
			catch(Exception e)
			{
				Ctrl.throwError(e);
			}
		}

		/** 发送 */
		public void send(BaseRequest request)
		{
			request.preSend(this);

			BytesWriteStream stream=new BytesWriteStream();
			int mark=BytesWriteStream.getWriteBytes(stream);
			stream.writeDataSimpleNotNull(request);
			BytesWriteStream.disWriteBytes(stream,mark);

			if(_stream==null)
			{
				Ctrl.print("未连接,消息未发出",request.getDataClassName());
				return;
			}

			_stream.Write(stream.getByteArray());
		}

		/** 关闭(不回调) */
		public void close()
		{
			TcpClient client=_client;
			_client=null;
			_stream=null;

			if(client!=null)
				client.Close();
		}

		/** 执行收到的(帧线程) */
		public void runMessages()
		{
			while(_queue.TryDequeue(out Action action))
				action();
		}
	}
}
