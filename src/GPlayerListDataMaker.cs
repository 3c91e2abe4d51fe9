using System;
using ShineEngine;

/// <summary>
/// 玩家列表数据
/// </summary>
public class GPlayerListDataMaker:DataMaker
{
	public GPlayerListDataMaker()
	{
		offSet=11009;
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
