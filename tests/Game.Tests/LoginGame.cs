using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using ShineEngine;
using UnityEngine;
using UnityEngine.EventSystems;
using Xunit;

/** 测试共用: 像播放器那样启动游戏(一次),连进程内的替身游戏服,以uid登录 */
public static class LoginGame
{
	public static StandInServer server;

	/** 游戏开始(事件LeaveSceneOver)的次数 */
	private static int _started;

	/** 启动到输入用户(一次) */
	public static void start()
	{
		// A set server means startup already ran, so everything below happens once per process.
		if(server!=null)
			return;

		// Saved preferences go to a new temporary file, so they start empty in each run.
		PlayerPrefs.path=System.IO.Path.GetTempFileName();
		BaseFactoryControl.instance=null;
		new GameObject("main").AddComponent<Main>();
		MonoBehaviour.startAll();
		// The counter rises on each LeaveSceneOver. login compares it before and after to know the
		// game has started.
		GGameC.player.addEventListener(GameEventType.LeaveSceneOver,e=>_started++);

		server=new StandInServer(0);
		ShineSetting.gamePort=server.getPort();
	}

	/** 回到登录,以uid登录,跑帧到游戏开始 */
	public static void login(string uid)
	{
		start();
		GGameC.main.backToLogin();

		// The count is taken before input is submitted, so only a game start caused by this login
		// ends the wait.
		int started=_started;
		GGameC.main.uid=uid;
		GGameC.main.onInputUserOver();
		frames(()=>_started>started);
	}

	/** 发请求,跑帧直到until */
	public static void send(GameRequest request,Func<bool> until)
	{
		request.send();
		frames(until);
	}

	/** 跑帧到先发的请求都处理过(服务器依次处理:等一个翻页请求的回) */
	public static void sync()
	{
		bool back=false;
		Action<SEvent> fn=e=>back=true;
		GGameC.player.addEventListener(GameEventType.RankRefresh,fn);
		send(new FuncGetPageShowRequest(GFunctionType.MeleeLastSeasonRank,0),()=>back);
		GGameC.player.removeEventListener(GameEventType.RankRefresh,fn);
	}

	/** 跑帧直到until(至多5秒) */
	public static void frames(Func<bool> until)
	{
		Stopwatch clock=Stopwatch.StartNew();

		while(!until())
		{
			Assert.True(clock.ElapsedMilliseconds<5000,"no answer in 5 s");
			// Each pumped frame uses a fixed 0.01 s delta. startAll first starts any behaviours
			// created since the last frame, and the short sleep gives other threads time between
			// frames.
			Time.deltaTime=0.01f;
			MonoBehaviour.startAll();
			MonoBehaviour.sendAll("Update");
			Thread.Sleep(5);
		}
	}

	/** 按路径找激活的对象(同播放器:第一段为对象名,其后为子物体) */
	public static GameObject find(string path)
	{
		string[] names=path.Split('/');
		GameObject obj=GameObject.Find(names[0]);

		for(int i=1;obj!=null && i<names.Length;i++)
		{
			Transform t=obj.transform.Find(names[i]);
			// A child that is inactive in the hierarchy counts as not found, so find returns null
			// for hidden UI.
			obj=t!=null && t.gameObject.activeInHierarchy ? t.gameObject : null;
		}

		return obj;
	}

	/** 点击 */
	public static void click(string path)
	{
		// If the path is missing or hidden, find returns null and this call throws.
		foreach(IPointerClickHandler h in find(path).GetComponents<IPointerClickHandler>())
			h.OnPointerClick(new PointerEventData());
	}

	/** 文字 */
	public static string text(string path)
	{
		return find(path).GetComponent<UnityEngine.UI.Text>().text;
	}

	/** 一个没人听的端口 */
	public static int closedPort()
	{
		// Listening on port 0 lets the system pick a free port. Stopping the listener right away
		// leaves that port with nothing listening.
		TcpListener listener=new TcpListener(IPAddress.Loopback,0);
		listener.Start();
		int port=((IPEndPoint)listener.LocalEndpoint).Port;
		listener.Stop();
		return port;
	}

	/** 屏幕上显示的文字 */
	public static List<string> shownTexts()
	{
		List<string> re=new List<string>();

		foreach(GameObject root in GameObject.getRoots())
			addTexts(root.transform,re);

		return re;
	}

	private static void addTexts(Transform t,List<string> re)
	{
		// An inactive object hides its whole subtree, so none of its texts are collected.
		if(!t.gameObject.activeSelf)
			return;

		if(t.gameObject.GetComponent<UnityEngine.UI.Text>() is UnityEngine.UI.Text text)
			re.Add(text.text);

		for(int i=0;i<t.childCount;i++)
			addTexts(t.GetChild(i),re);
	}
}
