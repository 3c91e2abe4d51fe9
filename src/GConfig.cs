/// <summary>
/// 全局配置
/// </summary>
public class GConfig
{
    /// <summary>
    /// 从数据读所有
    /// </summary>
    public static void readFromData(GConfigReadData data)
    {
        // Each line passes one field of data to the static setGDic of the config class with the
        // matching name. There is one call per class, 65 calls in all, in the same order that
        // afterReadConfigAll uses below. Every field is read from data before its call, so a null
        // data throws NullReferenceException here, before any class has been given anything.
        // Nothing catches exceptions, so if one setGDic throws, the classes above it keep their
        // new values and the classes below it are never reached.
        GAttackConfig.setGDic(data.gattackDic);
        GAttackGroupConfig.setGDic(data.gattackGroupDic);
        GAttackLevelConfig.setGDic(data.gattackLevelDic);
        GAttributeConfig.setGDic(data.gattributeDic);
        GAttributeInfluenceConfig.setGDic(data.gattributeInfluenceDic);
        GAvatarPartConfig.setGDic(data.gavatarPartDic);
        GBattleConfig.setGDic(data.gbattleDic);
        GBoxConfig.setGDic(data.gboxDic);
        GBuffConfig.setGDic(data.gbuffDic);
        GBuffGroupConfig.setGDic(data.gbuffGroupDic);
        GBuffLevelConfig.setGDic(data.gbuffLevelDic);
        GBulletConfig.setGDic(data.gbulletDic);
        GBulletLevelConfig.setGDic(data.gbulletLevelDic);
        // Classes are listed in ordinal name order. That puts GCDConfig and GCDGroupConfig ahead
        // of GCallWayConfig, because uppercase D sorts before lowercase a.
        GCDConfig.setGDic(data.gcDDic);
        GCDGroupConfig.setGDic(data.gcDGroupDic);
        GCallWayConfig.setGDic(data.gcallWayDic);
        GCharacterConfig.setGDic(data.gcharacterDic);
        GCharacterBookConfig.setGDic(data.gcharacterBookDic);
        GCharacterFightTypeConfig.setGDic(data.gcharacterFightTypeDic);
        GChargeConfig.setGDic(data.gchargeDic);
        GEffectConfig.setGDic(data.geffectDic);
        GFacadeConfig.setGDic(data.gfacadeDic);
        GFightUnitConfig.setGDic(data.gfightUnitDic);
        GFightUnitLevelConfig.setGDic(data.gfightUnitLevelDic);
        GFlowStepConfig.setGDic(data.gflowStepDic);
        GFunctionConfig.setGDic(data.gfunctionDic);
        GFunctionSwitchConfig.setGDic(data.gfunctionSwitchDic);
        GInfoCodeConfig.setGDic(data.ginfoCodeDic);
        GInfoStringConfig.setGDic(data.ginfoStringDic);
        GLotteryStuffConfig.setGDic(data.glotteryStuffDic);
        GMarkResourceConfig.setGDic(data.gmarkResourceDic);
        GMeleeScoreConfig.setGDic(data.gmeleeScoreDic);
        GMeleeScoreLevelConfig.setGDic(data.gmeleeScoreLevelDic);
        GMeleeScoreTitleConfig.setGDic(data.gmeleeScoreTitleDic);
        GMeleeSeasonRewardConfig.setGDic(data.gmeleeSeasonRewardDic);
        GModelConfig.setGDic(data.gmodelDic);
        GModelMotionConfig.setGDic(data.gmodelMotionDic);
        GMonsterConfig.setGDic(data.gmonsterDic);
        GMotionConfig.setGDic(data.gmotionDic);
        GNPCConfig.setGDic(data.gnPCDic);
        GPortraitConfig.setGDic(data.gportraitDic);
        GPuppetConfig.setGDic(data.gpuppetDic);
        GPuppetLevelConfig.setGDic(data.gpuppetLevelDic);
        GRandomNameConfig.setGDic(data.grandomNameDic);
        GRoleLevelConfig.setGDic(data.groleLevelDic);
        GSceneConfig.setGDic(data.gsceneDic);
        GSceneEffectConfig.setGDic(data.gsceneEffectDic);
        GScenePlaceElementConfig.setGDic(data.gscenePlaceElementDic);
        GSceneTypeConfig.setGDic(data.gsceneTypeDic);
        GSkillConfig.setGDic(data.gskillDic);
        GSkillGroupConfig.setGDic(data.gskillGroupDic);
        GSkillLevelConfig.setGDic(data.gskillLevelDic);
        GSkillProbConfig.setGDic(data.gskillProbDic);
        GSkillStepConfig.setGDic(data.gskillStepDic);
        GSkillStepLevelConfig.setGDic(data.gskillStepLevelDic);
        GSkillVarConfig.setGDic(data.gskillVarDic);
        GSpecialMoveConfig.setGDic(data.gspecialMoveDic);
        GStatusConfig.setGDic(data.gstatusDic);
        GTalentConfig.setGDic(data.gtalentDic);
        GTalentLevelConfig.setGDic(data.gtalentLevelDic);
        GTalentRankConfig.setGDic(data.gtalentRankDic);
        GTextConfig.setGDic(data.gtextDic);
        GUIConfig.setGDic(data.guIDic);
        GUnitSimpleAIStatusTypeConfig.setGDic(data.gunitSimpleAIStatusTypeDic);
        // After the last call the method returns nothing and reports nothing about which classes
        // were set. A caller learns of a failure only through an exception.
        GUnitSpecialMoveTypeConfig.setGDic(data.gunitSpecialMoveTypeDic);

    }

    /// <summary>
    /// 使所有常量大小构成定义
    /// </summary>
    public static void makeConstSize()
    {
        // Each of the 25 lines copies the static size of a G-prefixed type onto the type with the
        // same name minus the G, overwriting whatever that type held. For example, if
        // GAttributeType.size were 40, AttributeType.size would be 40 after this line. The method
        // takes no argument and reads none of the dictionaries handed out in readFromData.
        AttributeType.size = GAttributeType.size;
        AvatarPartType.size = GAvatarPartType.size;
        BuffActionType.size = GBuffActionType.size;
        BulletCastType.size = GBulletCastType.size;
        CallWayType.size = GCallWayType.size;
        CurrencyType.size = GCurrencyType.size;
        FlowStepType.size = GFlowStepType.size;
        FunctionType.size = GFunctionType.size;
        FunctionSwitchType.size = GFunctionSwitchType.size;
        GameEventType.size = GGameEventType.size;
        InfoCodeType.size = GInfoCodeType.size;
        InfoStringType.size = GInfoStringType.size;
        LocalSaveType.size = GLocalSaveType.size;
        MotionType.size = GMotionType.size;
        RoleShowDataPartType.size = GRoleShowDataPartType.size;
        SceneType.size = GSceneType.size;
        SkillActionType.size = GSkillActionType.size;
        SkillCommandInputType.size = GSkillCommandInputType.size;
        SkillCostType.size = GSkillCostType.size;
        SkillUseConditionType.size = GSkillUseConditionType.size;
        StatusType.size = GStatusType.size;
        // TextEnum is the only pair here whose names end in Enum rather than Type, and it follows
        // the same copy rule as the rest.
        TextEnum.size = GTextEnum.size;
        UILogicType.size = GUILogicType.size;
        UnitSpecialMoveType.size = GUnitSpecialMoveType.size;
        // Only these 25 types are set here. A type left off this list keeps whatever size value it
        // already had.
        VocationType.size = GVocationType.size;
    }

    /// <summary>
    /// 读完配置后
    /// </summary>
    public static void afterReadConfigAll()
    {
        // Calls afterReadConfigAll on the same 65 config classes that readFromData fills, one
        // after another and in the same order. This method does not call readFromData or
        // makeConstSize and checks nothing about whether they ran. As in readFromData, an
        // exception from one call stops the rest, so classes after the failing one are left
        // without their call.
        GAttackConfig.afterReadConfigAll();
        GAttackGroupConfig.afterReadConfigAll();
        GAttackLevelConfig.afterReadConfigAll();
        GAttributeConfig.afterReadConfigAll();
        GAttributeInfluenceConfig.afterReadConfigAll();
        GAvatarPartConfig.afterReadConfigAll();
        GBattleConfig.afterReadConfigAll();
        GBoxConfig.afterReadConfigAll();
        GBuffConfig.afterReadConfigAll();
        GBuffGroupConfig.afterReadConfigAll();
        GBuffLevelConfig.afterReadConfigAll();
        GBulletConfig.afterReadConfigAll();
        GBulletLevelConfig.afterReadConfigAll();
        GCDConfig.afterReadConfigAll();
        GCDGroupConfig.afterReadConfigAll();
        GCallWayConfig.afterReadConfigAll();
        GCharacterConfig.afterReadConfigAll();
        GCharacterBookConfig.afterReadConfigAll();
        GCharacterFightTypeConfig.afterReadConfigAll();
        GChargeConfig.afterReadConfigAll();
        GEffectConfig.afterReadConfigAll();
        GFacadeConfig.afterReadConfigAll();
        GFightUnitConfig.afterReadConfigAll();
        GFightUnitLevelConfig.afterReadConfigAll();
        GFlowStepConfig.afterReadConfigAll();
        GFunctionConfig.afterReadConfigAll();
        GFunctionSwitchConfig.afterReadConfigAll();
        GInfoCodeConfig.afterReadConfigAll();
        GInfoStringConfig.afterReadConfigAll();
        GLotteryStuffConfig.afterReadConfigAll();
        GMarkResourceConfig.afterReadConfigAll();
        GMeleeScoreConfig.afterReadConfigAll();
        GMeleeScoreLevelConfig.afterReadConfigAll();
        GMeleeScoreTitleConfig.afterReadConfigAll();
        GMeleeSeasonRewardConfig.afterReadConfigAll();
        GModelConfig.afterReadConfigAll();
        GModelMotionConfig.afterReadConfigAll();
        GMonsterConfig.afterReadConfigAll();
        GMotionConfig.afterReadConfigAll();
        GNPCConfig.afterReadConfigAll();
        GPortraitConfig.afterReadConfigAll();
        GPuppetConfig.afterReadConfigAll();
        GPuppetLevelConfig.afterReadConfigAll();
        GRandomNameConfig.afterReadConfigAll();
        GRoleLevelConfig.afterReadConfigAll();
        GSceneConfig.afterReadConfigAll();
        GSceneEffectConfig.afterReadConfigAll();
        GScenePlaceElementConfig.afterReadConfigAll();
        GSceneTypeConfig.afterReadConfigAll();
        // The skill classes run in the order skill, group, level, prob, step, step level, var. If
        // one of these calls looks at another class's data, that class has already had its own
        // afterReadConfigAll call only if it is listed above.
        GSkillConfig.afterReadConfigAll();
        GSkillGroupConfig.afterReadConfigAll();
        GSkillLevelConfig.afterReadConfigAll();
        GSkillProbConfig.afterReadConfigAll();
        GSkillStepConfig.afterReadConfigAll();
        GSkillStepLevelConfig.afterReadConfigAll();
        GSkillVarConfig.afterReadConfigAll();
        GSpecialMoveConfig.afterReadConfigAll();
        GStatusConfig.afterReadConfigAll();
        GTalentConfig.afterReadConfigAll();
        GTalentLevelConfig.afterReadConfigAll();
        GTalentRankConfig.afterReadConfigAll();
        GTextConfig.afterReadConfigAll();
        GUIConfig.afterReadConfigAll();
        GUnitSimpleAIStatusTypeConfig.afterReadConfigAll();
        // This is the last call. When it returns the method ends with no result, so as with
        // readFromData a failure reaches the caller only as an exception.
        GUnitSpecialMoveTypeConfig.afterReadConfigAll();
    }
}
