/*
 * The size of the GameEventType range; GConfig.makeConstSize sets it from GGameEventType.
 */
public class GameEventType
{
	public static int size;
}
