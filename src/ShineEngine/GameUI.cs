/*
 * Screens the framework itself reaches, set by the game when it makes them.
 */
namespace ShineEngine
{
	public class GameUI
	{
		/** 背包 */
		public static GameUIBase bag;
	}
}
