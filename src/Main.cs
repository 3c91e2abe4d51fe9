/*
 * A Unity component that starts GGameApp on its own game object in Start. connect opens a UDP
 * socket, and a background thread prints the first three bytes of each datagram received.
 * OnDestroy closes the socket and aborts the thread.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using ShineEngine;
using UnityEngine;

public class Main:MonoBehaviour
{
	private Socket _socket;
	private Thread _receiveThread;
	private Thread _sendThread;
	private IPEndPoint _address;
	private EndPoint _clientEnd;

	private bool _connected=true;

	private byte[] _buf=new byte[1024];

	/** 构造方法 */
	public Main()
	{

	}

	private void Start()
	{
		GGameApp app=new GGameApp();
		app.start(gameObject);
	}

	private void Awake()
	{
	
	}

	private void OnGUI()
	{
		
	}

	public void connect(string ip,int port)
	{
		// The socket is created before the receive thread starts, because receiveLoop copies
		// _socket when it begins.
		_socket=new Socket(AddressFamily.InterNetwork,SocketType.Dgram,ProtocolType.Udp);
		_address=new IPEndPoint(IPAddress.Parse(ip),port);
		_clientEnd=new IPEndPoint(IPAddress.Any,0);
		
		_receiveThread=new Thread(receiveLoop);
		_receiveThread.IsBackground=true;
		_receiveThread.Start();

		_socket.SendTo(new byte[]{1,2,3},3,SocketFlags.None,_address);
	}
	
	private void toConnect()
	{
		
	}

	private void receiveLoop()
	{
		Socket socket=_socket;
		
		while(_connected)
		{
			try
			{
				
				int recLen=0;
				
				try
				{
					// A failed receive is passed to ignoreError and leaves recLen at 0, so nothing
					// is printed on that pass.
					recLen=socket.ReceiveFrom(_buf,ref _clientEnd);
				}
				catch(Exception e)
				{
					Ctrl.ignoreError(e);
				}

				if(recLen>0)
				{
					Ctrl.print("收到",_buf[0],_buf[1],_buf[2]);
				}
			}
			catch(Exception e)
			{
				Ctrl.throwError(e);
			}
		}
	}

	private void OnDestroy()
	{
		if(_socket!=null)
		{
			_socket.Close();
		}
		
		if(_receiveThread!=null)
		{
			_receiveThread.Abort();
		}
	}
}
