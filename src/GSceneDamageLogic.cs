/*
 * Shows damage numbers for the scene. The logic has no setup or per-frame work. addDamageNum only
 * forwards the type, amount, crit flag and position to the game UI's damage number view. GScene
 * creates one instance in registLogics and keeps it as gDamage.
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

/// <summary>
/// 场景伤害逻辑
/// </summary>
[Hotfix]
public class GSceneDamageLogic:SceneLogicBase
{
	public GSceneDamageLogic()
	{
		
	}
	
	public override void construct()
	{
	}
	
	public override void init()
	{
	}
	
	public override void dispose()
	{
	}
	
	public override void onFrame(int delay)
	{
		
	}
	
	public void addDamageNum(int type,int num,bool isCrit,Vector2 pos)
	{
		GGameUI.getDamageNum().showNum(type,num,isCrit,pos);
	}
}
