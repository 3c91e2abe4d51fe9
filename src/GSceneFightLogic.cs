/*
 * Overrides base damage. Attack minus defence is floored at a per-mille share of attack, then
 * scaled by a per-mille factor, then given an optional flat addition, and the result is never
 * below 1.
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
public class GSceneFightLogic:SceneFightLogic
{
	public GSceneFightLogic()
	{
	}
	
	protected override float toCalculateBaseDamage(int[] damages,int attackValue,int defenceValue)
	{
		float damage=attackValue-defenceValue;
		//不低于
		int atkMin=(int)(attackValue*GGlobal.damageValueMinPercent/1000F);
		
		if(damage<atkMin)
			damage=atkMin;
		
		// Example: attack 200, defence 180 and min percent 100 give a floor of 20, so damage is 20.
		// With damages[2]=1500 and damages[3]=5 this gives 20*1.5+5=35. damages needs at least
		// three entries; the fourth is optional.
		damage=damage*damages[2]/1000F+(damages.Length>3 ? damages[3] : 0);
		
		//1
		if(damage<1f)
			damage=1f;
		
		return damage;
	}
}
