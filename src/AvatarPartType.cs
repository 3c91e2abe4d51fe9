/*
 * The size of the AvatarPartType range; GConfig.makeConstSize sets it from GAvatarPartType.
 */
public class AvatarPartType
{
	public static int size;
}
