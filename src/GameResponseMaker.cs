/*
 * Builds the framework's own game server responses by dataID, from 1201.
 */
using System;
using ShineEngine;

/// <summary>
/// 游戏服响应构造
/// </summary>
public class GameResponseMaker:DataMaker
{
	public GameResponseMaker()
	{
		offSet=InitClientResponse.dataID;
		list=new Func<BaseData>[1];
		list[InitClientResponse.dataID-offSet]=()=>new InitClientResponse();
	}
}
