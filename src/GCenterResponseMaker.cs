/*
 * Builds a factory table sized for the center response type range but registers no constructors.
 */
using System;
using ShineEngine;

/// <summary>
/// center服返回适配器
/// </summary>
public class GCenterResponseMaker:DataMaker
{
	public GCenterResponseMaker()
	{
		offSet=GCenterResponseType.off;
		list=new Func<BaseData>[GCenterResponseType.count - offSet];
	}
}
