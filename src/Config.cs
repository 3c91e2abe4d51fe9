/*
 * Installs every configuration table into its config class, then runs each class's post-load step
 * in a second pass. readFromData passes each dictionary from one ConfigReadData to the static
 * setDic of its class. afterReadConfigAll then calls each class's afterReadConfigAll in the same
 * order. Because the passes are separate, every table from the data has been set by the time any
 * post-load step runs, provided afterReadConfigAll is called after readFromData. BaseConfig gives
 * each config row two hooks that run after it is read.
 */
using ShineEngine;

/// <summary>
/// afterRead comes from BaseData and is sealed here, so a subclass cannot change the order of the
/// two hooks it calls.
/// </summary>
public class BaseConfig:BaseData
{
	public BaseConfig()
	{
	}

	protected sealed override void afterRead()
	{
		// generateAfterReadConfig always runs first, so anything it sets on this row is already in
		// place when afterReadConfig runs.
		generateAfterReadConfig();
		afterReadConfig();
	}

	protected virtual void generateAfterReadConfig()
	{
	}

	protected virtual void afterReadConfig()
	{
	}
}

public class Config
{
	public Config()
	{
	}

	/// <summary>
	/// Only assigns dictionaries, and no per-table processing happens in this pass. A new table
	/// needs a line both here and in afterReadConfigAll; otherwise its dictionary is never set, or
	/// its post-load step never runs.
	/// </summary>
	public static void readFromData(ConfigReadData data)
	{
		// Each dictionary is the field of data named after the class with its first letter in
		// lower case and Dic appended, as in cDDic for CDConfig, nPCDic for NPCConfig and uIDic
		// for UIConfig.
		AttackConfig.setDic(data.attackDic);
		AttackGroupConfig.setDic(data.attackGroupDic);
		AttackLevelConfig.setDic(data.attackLevelDic);
		AttributeConfig.setDic(data.attributeDic);
		AttributeInfluenceConfig.setDic(data.attributeInfluenceDic);
		AvatarPartConfig.setDic(data.avatarPartDic);
		BattleConfig.setDic(data.battleDic);
		BuffConfig.setDic(data.buffDic);
		BuffGroupConfig.setDic(data.buffGroupDic);
		BuffLevelConfig.setDic(data.buffLevelDic);
		BulletConfig.setDic(data.bulletDic);
		BulletLevelConfig.setDic(data.bulletLevelDic);
		CDConfig.setDic(data.cDDic);
		CDGroupConfig.setDic(data.cDGroupDic);
		CallWayConfig.setDic(data.callWayDic);
		CharacterConfig.setDic(data.characterDic);
		EffectConfig.setDic(data.effectDic);
		FacadeConfig.setDic(data.facadeDic);
		FightUnitConfig.setDic(data.fightUnitDic);
		FightUnitLevelConfig.setDic(data.fightUnitLevelDic);
		FlowStepConfig.setDic(data.flowStepDic);
		FunctionConfig.setDic(data.functionDic);
		FunctionSwitchConfig.setDic(data.functionSwitchDic);
		InfoCodeConfig.setDic(data.infoCodeDic);
		InfoStringConfig.setDic(data.infoStringDic);
		MarkResourceConfig.setDic(data.markResourceDic);
		ModelConfig.setDic(data.modelDic);
		ModelBindPosTypeConfig.setDic(data.modelBindPosTypeDic);
		ModelMotionConfig.setDic(data.modelMotionDic);
		MonsterConfig.setDic(data.monsterDic);
		MotionConfig.setDic(data.motionDic);
		NPCConfig.setDic(data.nPCDic);
		PetConfig.setDic(data.petDic);
		PuppetConfig.setDic(data.puppetDic);
		PuppetLevelConfig.setDic(data.puppetLevelDic);
		RandomNameConfig.setDic(data.randomNameDic);
		RoleLevelConfig.setDic(data.roleLevelDic);
		SceneConfig.setDic(data.sceneDic);
		SceneEffectConfig.setDic(data.sceneEffectDic);
		ScenePlaceElementConfig.setDic(data.scenePlaceElementDic);
		SceneTypeConfig.setDic(data.sceneTypeDic);
		SkillConfig.setDic(data.skillDic);
		SkillGroupConfig.setDic(data.skillGroupDic);
		SkillLevelConfig.setDic(data.skillLevelDic);
		SkillProbConfig.setDic(data.skillProbDic);
		SkillStepConfig.setDic(data.skillStepDic);
		SkillStepLevelConfig.setDic(data.skillStepLevelDic);
		SkillVarConfig.setDic(data.skillVarDic);
		SpecialMoveConfig.setDic(data.specialMoveDic);
		StatusConfig.setDic(data.statusDic);
		TextConfig.setDic(data.textDic);
		UIConfig.setDic(data.uIDic);
		UnitMoveTypeConfig.setDic(data.unitMoveTypeDic);
		UnitSpecialMoveTypeConfig.setDic(data.unitSpecialMoveTypeDic);
	}

	/// <summary>
	/// 在读取完所有配置后
	/// </summary>
	public static void afterReadConfigAll()
	{
		// Uses the same order as readFromData. If one class's post-load step relies on the result
		// of another's post-load step, it relies on this sequence; for example, SkillConfig runs
		// after BuffConfig and SceneConfig.
		AttackConfig.afterReadConfigAll();
		AttackGroupConfig.afterReadConfigAll();
		AttackLevelConfig.afterReadConfigAll();
		AttributeConfig.afterReadConfigAll();
		AttributeInfluenceConfig.afterReadConfigAll();
		AvatarPartConfig.afterReadConfigAll();
		BattleConfig.afterReadConfigAll();
		BuffConfig.afterReadConfigAll();
		BuffGroupConfig.afterReadConfigAll();
		BuffLevelConfig.afterReadConfigAll();
		BulletConfig.afterReadConfigAll();
		BulletLevelConfig.afterReadConfigAll();
		CDConfig.afterReadConfigAll();
		CDGroupConfig.afterReadConfigAll();
		CallWayConfig.afterReadConfigAll();
		CharacterConfig.afterReadConfigAll();
		EffectConfig.afterReadConfigAll();
		FacadeConfig.afterReadConfigAll();
		FightUnitConfig.afterReadConfigAll();
		FightUnitLevelConfig.afterReadConfigAll();
		FlowStepConfig.afterReadConfigAll();
		FunctionConfig.afterReadConfigAll();
		FunctionSwitchConfig.afterReadConfigAll();
		InfoCodeConfig.afterReadConfigAll();
		InfoStringConfig.afterReadConfigAll();
		MarkResourceConfig.afterReadConfigAll();
		ModelConfig.afterReadConfigAll();
		ModelBindPosTypeConfig.afterReadConfigAll();
		ModelMotionConfig.afterReadConfigAll();
		MonsterConfig.afterReadConfigAll();
		MotionConfig.afterReadConfigAll();
		NPCConfig.afterReadConfigAll();
		PetConfig.afterReadConfigAll();
		PuppetConfig.afterReadConfigAll();
		PuppetLevelConfig.afterReadConfigAll();
		RandomNameConfig.afterReadConfigAll();
		RoleLevelConfig.afterReadConfigAll();
		SceneConfig.afterReadConfigAll();
		SceneEffectConfig.afterReadConfigAll();
		ScenePlaceElementConfig.afterReadConfigAll();
		SceneTypeConfig.afterReadConfigAll();
		SkillConfig.afterReadConfigAll();
		SkillGroupConfig.afterReadConfigAll();
		SkillLevelConfig.afterReadConfigAll();
		SkillProbConfig.afterReadConfigAll();
		SkillStepConfig.afterReadConfigAll();
		SkillStepLevelConfig.afterReadConfigAll();
		SkillVarConfig.afterReadConfigAll();
		SpecialMoveConfig.afterReadConfigAll();
		StatusConfig.afterReadConfigAll();
		TextConfig.afterReadConfigAll();
		UIConfig.afterReadConfigAll();
		UnitMoveTypeConfig.afterReadConfigAll();
		UnitSpecialMoveTypeConfig.afterReadConfigAll();
	}
}
