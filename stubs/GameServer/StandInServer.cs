/*
 * Stand-in for the game server, written for this project. It keeps players in memory by uid and
 * answers each request with the responses the client reads, written with the client's own streams
 * and data classes in the framing of BaseSocket (a 4-byte length, then the dataID and the simple
 * form). A login sends the uid's player, made new on its first login. Each connection is served on
 * its own thread; requests are handled one at a time.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using ShineEngine;

public class StandInServer
{
	private TcpListener _listener;

	/** 玩家(按uid) */
	private Dictionary<string,GPlayerListData> _players=new Dictionary<string,GPlayerListData>();

	private object _lock=new object();

	/** 开服:注册数据,读配置(一个进程一次) */
	public static void setup()
	{
		new GGameDataRegister().regist();
		BaseFactoryControl.instance=new GBaseFactoryControl();
		BaseFactoryControl.instance.createConfigControl().load();
	}

	/** 在port上开始监听(0为随便一个空闲端口) */
	public StandInServer(int port)
	{
		_listener=new TcpListener(IPAddress.Loopback,port);
		_listener.Start();

		Thread thread=new Thread(accept);
		thread.IsBackground=true;
		thread.Start();
	}

	public int getPort()
	{
		return ((IPEndPoint)_listener.LocalEndpoint).Port;
	}

	public void stop()
	{
		_listener.Stop();
	}

	/** 某uid的玩家数据(没有为null) */
	public GPlayerListData getPlayer(string uid)
	{
		lock(_lock)
		{
			return _players.GetValueOrDefault(uid);
		}
	}

	private void accept()
	{
		try
		{
			while(true)
			{
				TcpClient client=_listener.AcceptTcpClient();
				Thread thread=new Thread(()=>serve(client.GetStream()));
				thread.IsBackground=true;
				thread.Start();
			}
		}
		catch(SocketException)
		{
		}
	}

	private void serve(Stream stream)
	{
		StandInSession session=new StandInSession(stream);
		byte[] head=new byte[4];

		try
		{
			while(true)
			{
				stream.ReadExactly(head,0,4);
				byte[] body=new byte[new BytesReadStream(head).readLen()];
				stream.ReadExactly(body,0,body.Length);

				lock(_lock)
				{
					handle(session,new BytesReadStream(body));
				}
			}
		}
		catch(Exception e) when(e is IOException || e is EndOfStreamException)
		{
		}
	}

	private void handle(StandInSession session,BytesReadStream stream)
	{
		int dataID=stream.readInt();

		switch(dataID)
		{
			case LoginGameRequest.dataID:
			{
				login(session,stream.readUTF());
				break;
			}
			default:
			{
				Console.WriteLine("stand-in game server: no answer to request "+dataID);
				break;
			}
		}
	}

	private void login(StandInSession session,string uid)
	{
		if(!_players.TryGetValue(uid,out GPlayerListData data))
			_players[uid]=data=StandInNewPlayer.create(_players.Count+1);

		session.data=data;

		session.send(InitClientResponse.dataID,s=>
		{
			GGameLoginData loginData=new GGameLoginData();
			loginData.initDefault();
			loginData.nextSeasonTime=data.melee.nextSeasonTime;
			s.writeDataSimpleNotNull(loginData);
			data.writeBytesFull(s);
		});
	}
}
