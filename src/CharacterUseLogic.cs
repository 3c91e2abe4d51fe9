/*
 * The use logic of one of the player's characters: the main unit logic over that character's use
 * data, kept by the character part and taken by a scene when the character enters it.
 */

/// <summary>
/// 角色使用逻辑
/// </summary>
public class CharacterUseLogic:MUnitUseLogic
{
}
