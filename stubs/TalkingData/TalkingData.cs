/*
 * Stand-in for the TalkingData game analytics SDK, written for this project. Each call is printed;
 * nothing goes over the network.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// Only ANONYMOUS is defined in this stub, while the TalkingData SDK's AccountType also has
/// registered and third-party account kinds.
/// </summary>
public enum AccountType
{
	ANONYMOUS,
}

public static class TalkingDataGA
{
	public static void OnStart(string appId,string channelId)
	{
		record("start "+appId+" "+channelId);
	}

	public static void OnEvent(string actionId,Dictionary<string,object> parameters)
	{
		string line="event "+actionId;

		if(parameters!=null)
		{
			foreach(KeyValuePair<string,object> pair in parameters)
				line+=" "+pair.Key+"="+pair.Value;
		}

		record(line);
	}

	internal static void record(string line)
	{
		Console.WriteLine("[analytics] "+line);
	}
}

public class TDGAAccount
{
	private readonly string _accountId;

	private TDGAAccount(string accountId)
	{
		_accountId=accountId;
	}

	public static TDGAAccount SetAccount(string accountId)
	{
		TalkingDataGA.record("account "+accountId);

		return new TDGAAccount(accountId);
	}

	public void SetAccountType(AccountType type)
	{
		TalkingDataGA.record("account "+_accountId+" type "+type);
	}

	public void SetLevel(int level)
	{
		TalkingDataGA.record("account "+_accountId+" level "+level);
	}
}
