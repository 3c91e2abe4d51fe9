/*
 * Character identity logic for the game. It adds no behaviour to CharacterIdentityLogic, so
 * identity handling for characters comes entirely from the base class.
 */
using ShineEngine;
using static ShineEngine.MathUtils;
using static ShineEngine.ObjectUtils;
using static ShineEngine.NumberUtils;
using static ShineEngine.StringUtils;
using static ShineEngine.ArrayUtils;
using static ShineEngine.ToolFunc;
using static ShineEngine.URLUtils;
using static ShineEngine.WorldGirdUtils;
using static ShineEngine.EnvironmentUtils;
using static ShineEngine.DateControl;
using static ShineEngine.FileUtils;
using static ShineEngine.EditorUtils;
using static ShineEngine.OneFrameControl;

/// <summary>
/// 角色身份逻辑(demo)
/// </summary>
[Hotfix]
public class GCharacterIdentityLogic:CharacterIdentityLogic
{
	public GCharacterIdentityLogic()
	{
		
	}
}
