using System;
using System.Collections.Concurrent;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using ShineEngine;

/** 测试用的游戏服: 本机上接受游戏的连接,记下收到的请求,按游戏的格式发回消息 */
public class TestServer
{
	/** 游戏服,连上后不走登录 */
	public class Server:GGameServer
	{
		public bool connected;

		protected override void onConnect()
		{
			connected=true;
		}

		protected override void onClose()
		{
			connected=false;
		}
	}

	private TcpListener _listener;

	private NetworkStream _stream;

	/** 发消息用(同替身服) */
	private StandInSession _session;

	/** 收到的请求(dataID,内容流已读过dataID) */
	private ConcurrentQueue<BytesReadStream> _received=new ConcurrentQueue<BytesReadStream>();

	private static TestServer _instance;

	/** 启动并让游戏连上(一次) */
	public static TestServer start()
	{
		if(_instance!=null)
		{
			_instance.clear();
			return _instance;
		}

		TestServer re=_instance=new TestServer();
		re._listener=new TcpListener(IPAddress.Loopback,0);
		re._listener.Start();

		Server server=new Server();
		server.init();
		GameC.server=server;
		server.connect("127.0.0.1",((IPEndPoint)re._listener.LocalEndpoint).Port);

		re._stream=re._listener.AcceptTcpClient().GetStream();
		re._session=new StandInSession(re._stream);
		Thread reader=new Thread(re.read);
		reader.IsBackground=true;
		reader.Start();

		while(!server.connected)
		{
			Thread.Sleep(5);
			TimeDriver.instance.tick(0);
		}

		return re;
	}

	private void read()
	{
		byte[] head=new byte[4];

		while(true)
		{
			_stream.ReadExactly(head,0,4);
			byte[] body=new byte[new BytesReadStream(head).readLen()];
			_stream.ReadExactly(body,0,body.Length);
			_received.Enqueue(new BytesReadStream(body));
		}
	}

	public void clear()
	{
		_received.Clear();
	}

	/** 等到收到一条dataID的请求,返回其内容(已读过dataID) */
	public BytesReadStream receive(int dataID)
	{
		for(int i=0;i<200;i++)
		{
			while(_received.TryDequeue(out BytesReadStream stream))
			{
				if(stream.readInt()==dataID)
					return stream;
			}

			Thread.Sleep(5);
		}

		throw new Exception("no request "+dataID);
	}

	/** 发一条消息(dataID加write写的内容),等游戏执行它(或等到until成立) */
	public void send(int dataID,Action<BytesWriteStream> write,Func<bool> until=null)
	{
		_session.send(dataID,write);

		// the socket reads on its own thread; its messages run on the frame ticks
		for(int i=0;i<10 && (until==null || !until());i++)
		{
			Thread.Sleep(10);
			TimeDriver.instance.tick(0);
		}
	}
}
