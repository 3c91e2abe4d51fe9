/*
 * Runs the base registration first, then adds four data makers in a fixed order.
 */
using ShineEngine;

/// <summary>
/// 数据注册
/// </summary>
public class GGameDataRegister:GameDataRegister
{
	public GGameDataRegister()
	{
	}

	public override void regist()
	{
		base.regist();
		
		add(new GBaseDataMaker());
		add(new GGameDataMaker());
		add(new GPlayerPartDataMaker());
		add(new GPlayerListDataMaker());
	}
}
