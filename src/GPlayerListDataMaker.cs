/*
 * Registers one factory that creates an empty GPlayerListData, under the offset
 * GPlayerListDataType.off.
 */
using System;
using ShineEngine;

/// <summary>
/// 玩家列表数据
/// </summary>
public class GPlayerListDataMaker:DataMaker
{
	public GPlayerListDataMaker()
	{
		offSet=GPlayerListDataType.off;
		list=new Func<BaseData>[]
		{
			createGPlayerListData
		};
	}

	private BaseData createGPlayerListData()
	{
		return new GPlayerListData();
	}
}
