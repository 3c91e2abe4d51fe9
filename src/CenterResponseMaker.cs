/*
 * Maps center-server message IDs 3200 to 3204 to factories that each create an empty response
 * object. The factories sit in a delegate array indexed by ID minus offSet.
 */
using System;
using ShineEngine;

/// <summary>
/// 中心服协议构造
/// </summary>
public class CenterResponseMaker:DataMaker
{
	public CenterResponseMaker()
	{
		offSet=FuncMatchSuccessFromCenterResponse.dataID;
		
		// Length is 3205-3200=5, so ID 3203 lands at index 3 and builds a
		// SendInfoCodeFromCenterResponse.
		list=new Func<BaseData>[SendInfoStringFromCenterResponse.dataID + 1 - offSet];
		list[FuncMatchSuccessFromCenterResponse.dataID - offSet]=createFuncMatchSuccessFromCenterResponse;
		list[FuncSendAcceptMatchFromCenterResponse.dataID - offSet]=createFuncSendAcceptMatchFromCenterResponse;
		list[FuncSendReAddMatchFromCenterResponse.dataID - offSet]=createFuncSendReAddMatchFromCenterResponse;
		list[SendInfoCodeFromCenterResponse.dataID - offSet]=createSendInfoCodeFromCenterResponse;
		list[SendInfoStringFromCenterResponse.dataID - offSet]=createSendInfoStringFromCenterResponse;
	}
	
	private BaseData createFuncMatchSuccessFromCenterResponse()
	{
		return new FuncMatchSuccessFromCenterResponse();
	}
	
	private BaseData createFuncSendAcceptMatchFromCenterResponse()
	{
		return new FuncSendAcceptMatchFromCenterResponse();
	}
	
	private BaseData createSendInfoCodeFromCenterResponse()
	{
		return new SendInfoCodeFromCenterResponse();
	}
	
	private BaseData createSendInfoStringFromCenterResponse()
	{
		return new SendInfoStringFromCenterResponse();
	}
	
	private BaseData createFuncSendReAddMatchFromCenterResponse()
	{
		return new FuncSendReAddMatchFromCenterResponse();
	}
}
