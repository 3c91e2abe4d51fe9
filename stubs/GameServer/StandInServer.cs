/*
 * Stand-in for the game server, written for this project. It keeps players in memory by uid and
 * answers each request with the responses the client reads, written with the client's own streams
 * and data classes in the framing of BaseSocket (a 4-byte length, then the dataID and the simple
 * form). A login sends the uid's player, made new on its first login; the matching, the melee's
 * chat and its results are StandInMatch's. Each connection is served on its own thread; requests
 * are handled one at a time.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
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

	/** 匹配和近战 */
	private StandInMatch _match;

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
		_match=new StandInMatch(_lock);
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
			case SelectCharacterRequest.dataID:
			{
				StandInPlayerRequests.selectCharacter(session,stream.readInt());
				break;
			}
			case BuyOneHeroRequest.dataID:
			{
				StandInPlayerRequests.buyHero(session,stream.readInt());
				break;
			}
			case LearnTalentRequest.dataID:
			{
				StandInPlayerRequests.learnTalent(session,stream.readInt(),stream.readInt());
				break;
			}
			case OpenBoxRequest.dataID:
			{
				StandInPlayerRequests.openBox(session);
				break;
			}
			case LotteryRequest.dataID:
			{
				StandInPlayerRequests.lottery(session,stream.readInt(),stream.readInt());
				break;
			}
			case SelectPortraitRequest.dataID:
			{
				StandInPlayerRequests.selectPortrait(session,stream.readInt());
				break;
			}
			case CenterTransClientToGameRequest.dataID:
			{
				StandInPlayerRequests.centerTrans(stream);
				break;
			}
			case ApplyChangeRoleNameRequest.dataID:
			{
				session.data.grole.name=stream.readUTF();
				session.send(RoleChangeNameResponse.dataID,s=>s.writeUTF(session.data.grole.name));
				break;
			}
			case ClientGMRequest.dataID:
			{
				string cmd=stream.readUTF();
				session.send(SendInfoStringFromCenterResponse.dataID,s=>
				{
					s.writeInt(0);
					s.writeUTF(cmd=="help" ? "GM commands: help" : "unknown GM command: "+cmd);
				});
				break;
			}
			case FuncGetPageShowRequest.dataID:
			{
				sendPage(session,stream.readInt(),stream.readInt());
				break;
			}
			case FuncApplyMatchRequest.dataID:
			{
				_match.apply(session,stream.readInt());
				break;
			}
			case FuncApplyCancelMatchRequest.dataID:
			{
				_match.cancelApply(session,stream.readInt());
				break;
			}
			case FuncAcceptMatchRequest.dataID:
			{
				_match.accept(session);
				break;
			}
			case CUnitChatRequest.dataID:
			{
				_match.chat(session,stream);
				break;
			}
			case MeleeClientResultRequest.dataID:
			{
				_match.result(session,stream.readInt(),stream.readInt(),stream.readInt());
				break;
			}
			default:
			{
				Console.WriteLine("stand-in game server: no answer to request "+dataID);
				break;
			}
		}
	}

	/** 排行的一页:功能1为本赛季(按积分),2为上赛季(按上赛季排名) */
	private void sendPage(StandInSession session,int funcID,int page)
	{
		IEnumerable<GPlayerListData> list=funcID==GFunctionType.Melee
			? _players.Values.OrderByDescending(v=>v.melee.score).ThenBy(v=>v.grole.playerID)
			: _players.Values.Where(v=>v.melee.lastSeasonRank>0).OrderBy(v=>v.melee.lastSeasonRank);

		int each=GGlobal.meleeRankEachPageShowNum;
		GPlayerListData[] ranked=list.ToArray();
		GPlayerListData[] shown=ranked.Skip(page*each).Take(each).ToArray();

		session.send(FuncReGetPageShowResponse.dataID,s=>
		{
			s.writeInt(funcID);
			s.writeInt(page);
			s.writeInt(ranked.Length);
			s.writeLen(shown.Length);

			foreach(GPlayerListData v in shown)
				s.writeDataSimpleNotNull(StandInPlayerData.makeRankData(v,Array.IndexOf(ranked,v)+1));
		});
	}

	private void login(StandInSession session,string uid)
	{
		if(!_players.TryGetValue(uid,out GPlayerListData data))
			_players[uid]=data=StandInPlayerData.create(_players.Count+1);

		session.data=data;

		session.send(InitClientResponse.dataID,s=>
		{
			GGameLoginData loginData=new GGameLoginData();
			loginData.initDefault();
			s.writeDataSimpleNotNull(loginData);
			data.writeBytesFull(s);
		});
	}
}
