/*
 * The size of the RoleShowDataPartType range; GConfig.makeConstSize sets it from GRoleShowDataPartType.
 */
public class RoleShowDataPartType
{
	public static int size;
}
