/*
 * Builds the framework's match and scene messages of the game server by dataID, from 3151.
 */
using System;
using ShineEngine;

/// <summary>
/// 匹配和场景协议构造
/// </summary>
public class SceneResponseMaker:DataMaker
{
	public SceneResponseMaker()
	{
		offSet=FuncStartMatchResponse.dataID;
		list=new Func<BaseData>[UnitChatResponse.dataID+1-offSet];
		list[FuncStartMatchResponse.dataID-offSet]=()=>new FuncStartMatchResponse();
		list[FuncCancelMatchResponse.dataID-offSet]=()=>new FuncCancelMatchResponse();
		list[EnterSceneResponse.dataID-offSet]=()=>new EnterSceneResponse();
		list[UnitChatResponse.dataID-offSet]=()=>new UnitChatResponse();
	}
}
