using System;
using ShineEngine;

/// <summary>
/// center服返回适配器
/// </summary>
public class GCenterResponseMaker:DataMaker
{
	public GCenterResponseMaker()
	{
		offSet=CenterResponseType.Min;
		list=new Func<BaseData>[CenterResponseType.Max - offSet];
	}
}
