/*
 * The fight rules of a scene that this client works out. Each damages row of an attack is
 * [type, attacker's attribute, per mille, add]: a heal (HpAdd) is the attribute at that per mille
 * plus the add; a damage is toCalculateBaseDamage of the attribute against the target's defence. A
 * critical hit (the attack can crit, at the attacker's crit per ten thousand) deals 1.5 times; a hit
 * on a target facing away adds GGlobal.behindDamageAddPercent. A skill var sums its rows
 * ([0, value], [1, own attribute] or [2, target's attribute]), each at its per mille rule.
 */
using System;
using ShineEngine;

/// <summary>
/// 场景战斗逻辑
/// </summary>
public class SceneFightLogic:SceneLogicBase
{
	/** 暴击伤害倍数 */
	private const float CritDamageRatio=1.5f;
	
	/** 计算一次攻击的伤害 */
	public DamageOneData calculateDamage(Unit attacker,Unit target,AttackConfig config,AttackLevelConfig levelConfig)
	{
		AttributeDataLogic atk=attacker.fight.getAttributeLogic();
		int defence=target.fight.getAttributeLogic().getAttribute(AttributeType.Defence);
		
		DamageOneData re=new DamageOneData();
		re.isCrit=config.canCrit && MathUtils.randomInt(10000)<atk.getAttribute(AttributeType.Crit);
		
		float ratio=re.isCrit ? CritDamageRatio : 1f;
		
		if(isBehind(attacker,target))
			ratio*=1f+GGlobal.behindDamageAddPercent/100f;
		
		foreach(int[] row in levelConfig.damages)
		{
			int attack=atk.getAttribute(row[1]);
			float value;
			
			if(row[0]==SkillDamageType.HpAdd)
				value=attack*row[2]/1000f+(row.Length>3 ? row[3] : 0);
			else
				value=toCalculateBaseDamage(row,attack,defence)*ratio;
			
			re.damages.add(DIntData.create(row[0],(int)value));
		}
		
		return re;
	}
	
	/** 基础伤害(攻击的千分比减防御,不低于1) */
	protected virtual float toCalculateBaseDamage(int[] damages,int attackValue,int defenceValue)
	{
		return Math.Max(attackValue*damages[2]/1000f-defenceValue,1f);
	}
	
	/** 目标是否背对攻击者 */
	public static bool isBehind(Unit attacker,Unit target)
	{
		float xv=target.pos.getPos().x-attacker.pos.getPos().x;
		bool targetLeft=GGameUtils.isLeft(target.pos.getDir());
		
		return (!targetLeft && xv>=0) || (targetLeft && xv<=0);
	}
	
	/** 计算技能变量 */
	public float calculateSkillVar(int varID,Unit self,Unit target)
	{
		SkillVarConfig config=SkillVarConfig.get(varID);
		float re=0f;
		
		for(int i=0;i<config.vars.Length;++i)
		{
			int[] row=config.vars[i];
			int value;
			
			switch(row[0])
			{
				case 1:
					value=self.fight.getAttributeLogic().getAttribute(row[1]);
					break;
				case 2:
					value=target!=null ? target.fight.getAttributeLogic().getAttribute(row[1]) : 0;
					break;
				default:
					value=row[1];
					break;
			}
			
			re+=value*(i<config.calculateRules.Length ? config.calculateRules[i] : 1000)/1000f;
		}
		
		return re;
	}
	
	/** 按几率配置随机(万分比,无配置为必中) */
	public bool randomProb(int probID)
	{
		if(probID<=0)
			return true;
		
		return MathUtils.randomInt(10000)<SkillProbConfig.get(probID).value;
	}
}
