/*
 * Makes the framework's objects that a game may make its own kind of: a character's use data and
 * use logic.
 */

/// <summary>
/// 游戏工厂
/// </summary>
public class GameFactoryControl
{
	public CharacterUseData createCharacterUseData()
	{
		return new CharacterUseData();
	}

	public CharacterUseLogic createCharacterUseLogic()
	{
		return new CharacterUseLogic();
	}
}
