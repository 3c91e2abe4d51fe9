/*
 * Registers the base data makers first, then the game's own makers for game, player part and
 * player list data.
 */
using ShineEngine;

/// <summary>
/// 数据注册
/// </summary>
public class GameDataRegister:DataRegister
{
	public GameDataRegister()
	{

	}

	public override void regist()
	{
		base.regist();
		
		add(new GameDataMaker());
		add(new PlayerPartDataMaker());
		add(new PlayerListDataMaker());
	}
}
