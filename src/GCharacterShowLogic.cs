/*
 * Character show logic built on GUnitShowLogic. It caches the unit's identity as
 * GCharacterIdentityData after the base init and drops it on dispose. The cast requires every
 * character using this logic to carry that identity type.
 */
using UnityEngine;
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

[Hotfix]
public class GCharacterShowLogic:GUnitShowLogic
{
	private GCharacterIdentityData _idData;
	
	public GCharacterShowLogic()
	{
		
	}

	public override void init()
	{
		base.init();

		_idData=(GCharacterIdentityData)ed.identity;
	}

	public override void dispose()
	{
		base.dispose();

		_idData=null;
	}
}
