/*
 * Stand-in for the game server, written for this project: a console program that listens on
 * 127.0.0.1 at the port of res/localSetting.txt and answers the client as StandInServer says,
 * until it is stopped.
 */
using System;
using System.Threading;
using ShineEngine;

public static class Program
{
	public static void Main()
	{
		ShineSetting.readLocalSetting();
		StandInServer.setup();

		StandInServer server=new StandInServer(ShineSetting.gamePort);
		Console.WriteLine("stand-in game server on 127.0.0.1:"+server.getPort());

		Thread.Sleep(Timeout.Infinite);
	}
}
