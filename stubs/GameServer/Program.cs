/*
 * Stand-in for the game server, written for this project: a console program that listens on
 * 127.0.0.1 at the port of res/localSetting.txt (or the port given as the first argument) and
 * answers the client as StandInServer says, until it is stopped.
 */
using System;
using System.Threading;
using ShineEngine;

public static class Program
{
	public static void Main(string[] args)
	{
		ShineSetting.readLocalSetting();
		StandInServer.setup();

		int port=args.Length>0 ? int.Parse(args[0]) : ShineSetting.gamePort;
		StandInServer server=new StandInServer(port);
		Console.WriteLine("stand-in game server on 127.0.0.1:"+server.getPort());

		Thread.Sleep(Timeout.Infinite);
	}
}
