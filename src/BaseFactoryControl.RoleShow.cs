/*
 * The factory's role show data, in a file of its own so that the rest of the factory builds before
 * RoleShowData, which comes with the player's parts.
 */
public partial class BaseFactoryControl
{
	/** 角色显示数据 */
	public virtual RoleShowData createRoleShowData()
	{
		return new RoleShowData();
	}
}
