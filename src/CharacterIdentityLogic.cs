/*
 * The identity of a character: its name is its player's, from the role show data it carries.
 */
using ShineEngine;

/// <summary>
/// 角色身份逻辑
/// </summary>
public class CharacterIdentityLogic:UnitIdentityLogic
{
	public override string getUnitName()
	{
		return ((CharacterIdentityData)ed.identity).roleShowData.name;
	}
}
