using ShineEngine;

public class GConfigReadData:ConfigReadData
{
	/// <summary>
	/// 攻击1
	/// </summary>
	public IntObjectMap<GAttackConfig> gattackDic;
	/// <summary>
	/// 攻击1等级
	/// </summary>
	public LongObjectMap<GAttackLevelConfig> gattackLevelDic;
	/// <summary>
	/// 属性
	/// </summary>
	public GAttributeConfig[] gattributeDic;
	/// <summary>
	/// 属性影响
	/// </summary>
	public IntObjectMap<GAttributeInfluenceConfig> gattributeInfluenceDic;
	/// <summary>
	/// buff
	/// </summary>
	public IntObjectMap<GBuffConfig> gbuffDic;
	/// <summary>
	/// buff等级
	/// </summary>
	public LongObjectMap<GBuffLevelConfig> gbuffLevelDic;
	/// <summary>
	/// 子弹
	/// </summary>
	public IntObjectMap<GBulletConfig> gbulletDic;
	/// <summary>
	/// 子弹等级
	/// </summary>
	public LongObjectMap<GBulletLevelConfig> gbulletLevelDic;
	/// <summary>
	/// 在线推送方式
	/// </summary>
	public GCallWayConfig[] gcallWayDic;
	/// <summary>
	/// 公共CD
	/// </summary>
	public IntObjectMap<GCDConfig> gcDDic;
	/// <summary>
	/// 角色
	/// </summary>
	public IntObjectMap<GCharacterConfig> gcharacterDic;
	/// <summary>
	/// 功能开放
	/// </summary>
	public GFunctionConfig[] gfunctionDic;
	/// <summary>
	/// 提示代号
	/// </summary>
	public GInfoCodeConfig[] ginfoCodeDic;
	/// <summary>
	/// 段位分数
	/// </summary>
	public IntObjectMap<GMeleeScoreConfig> gmeleeScoreDic;
	/// <summary>
	/// 段位等级
	/// </summary>
	public IntObjectMap<GMeleeScoreLevelConfig> gmeleeScoreLevelDic;
	/// <summary>
	/// 段位称号
	/// </summary>
	public IntObjectMap<GMeleeScoreTitleConfig> gmeleeScoreTitleDic;
	/// <summary>
	/// 模型外观
	/// </summary>
	public IntObjectMap<GModelConfig> gmodelDic;
	/// <summary>
	/// 模型动作
	/// </summary>
	public LongObjectMap<GModelMotionConfig> gmodelActionDic;
	/// <summary>
	/// 角色等级
	/// </summary>
	public IntObjectMap<GRoleLevelConfig> groleLevelDic;
	/// <summary>
	/// 场景
	/// </summary>
	public IntObjectMap<GSceneConfig> gsceneDic;
	/// <summary>
	/// 技能1
	/// </summary>
	public IntObjectMap<GSkillConfig> gskillDic;
	/// <summary>
	/// 技能1等级
	/// </summary>
	public LongObjectMap<GSkillLevelConfig> gskillLevelDic;
	/// <summary>
	/// 状态
	/// </summary>
	public GStatusConfig[] gstatusDic;
	/// <summary>
	/// 天赋
	/// </summary>
	public IntObjectMap<GTalentConfig> gtalentDic;
	/// <summary>
	/// 天赋等级
	/// </summary>
	public LongObjectMap<GTalentLevelConfig> gtalentLevelDic;
	/// <summary>
	/// 天赋段位
	/// </summary>
	public LongObjectMap<GTalentRankConfig> gtalentRankDic;
	/// <summary>
	/// 界面
	/// </summary>
	public IntObjectMap<GUIConfig> guIDic;
	/// <summary>
	/// 段位赛赛季奖励
	/// </summary>
	public IntObjectMap<GMeleeSeasonRewardConfig> gmeleeSeasonRewardDic;
	/// <summary>
	/// 文本
	/// </summary>
	public GTextConfig[] gtextDic;
	/// <summary>
	/// 关公像
	/// </summary>
	public IntObjectMap<GPortraitConfig> gportraitDic;
	/// <summary>
	/// 抽奖物品
	/// </summary>
	public IntObjectMap<GLotteryStuffConfig> glotteryStuffDic;
	/// <summary>
	/// 外观层
	/// </summary>
	public IntObjectMap<GFacadeConfig> gfacadeDic;
	/// <summary>
	/// 标记资源
	/// </summary>
	public SMap<string,GMarkResourceConfig> gmarkResourceDic;
	/// <summary>
	/// 场景放置单位
	/// </summary>
	public LongObjectMap<GScenePlaceElementConfig> gscenePlaceElementDic;
	/// <summary>
	/// 特效展示
	/// </summary>
	public IntObjectMap<GEffectConfig> geffectDic;
	/// <summary>
	/// NPC
	/// </summary>
	public IntObjectMap<GNPCConfig> gnPCDic;
	/// <summary>
	/// 部分外观件
	/// </summary>
	public LongObjectMap<GAvatarPartConfig> gavatarPartDic;
	/// <summary>
	/// 功能开启
	/// </summary>
	public GFunctionSwitchConfig[] gfunctionSwitchDic;
	/// <summary>
	/// 角色图鉴
	/// </summary>
	public GCharacterBookConfig[] gcharacterBookDic;
	/// <summary>
	/// 流程步骤
	/// </summary>
	public GFlowStepConfig[] gflowStepDic;
	/// <summary>
	/// 战役
	/// </summary>
	public IntObjectMap<GBattleConfig> gbattleDic;
	/// <summary>
	/// 场景特效
	/// </summary>
	public IntObjectMap<GSceneEffectConfig> gsceneEffectDic;
	/// <summary>
	/// 技能概率
	/// </summary>
	public IntObjectMap<GSkillProbConfig> gskillProbDic;
	/// <summary>
	/// 技能变量
	/// </summary>
	public IntObjectMap<GSkillVarConfig> gskillVarDic;
	/// <summary>
	/// 傀儡等级
	/// </summary>
	public LongObjectMap<GPuppetLevelConfig> gpuppetLevelDic;
	/// <summary>
	/// 傀儡
	/// </summary>
	public IntObjectMap<GPuppetConfig> gpuppetDic;
	/// <summary>
	/// 特殊移动
	/// </summary>
	public IntObjectMap<GSpecialMoveConfig> gspecialMoveDic;
	/// <summary>
	/// 战斗组合属性等级
	/// </summary>
	public LongObjectMap<GFightUnitLevelConfig> gfightUnitLevelDic;
	/// <summary>
	/// 战斗组合属性
	/// </summary>
	public IntObjectMap<GFightUnitConfig> gfightUnitDic;
	/// <summary>
	/// 模型动作
	/// </summary>
	public LongObjectMap<GModelMotionConfig> gmodelMotionDic;
	/// <summary>
	/// 动作
	/// </summary>
	public GMotionConfig[] gmotionDic;
	/// <summary>
	/// 提示字符串
	/// </summary>
	public GInfoStringConfig[] ginfoStringDic;
	/// <summary>
	/// 角色战斗特殊形态
	/// </summary>
	public GUnitSpecialMoveTypeConfig[] gunitSpecialMoveTypeDic;
	/// <summary>
	/// 角色战斗状态形态
	/// </summary>
	public GCharacterFightTypeConfig[] gcharacterFightTypeDic;
	/// <summary>
	/// 宝箱
	/// </summary>
	public IntObjectMap<GBoxConfig> gboxDic;
	/// <summary>
	/// 充值
	/// </summary>
	public IntObjectMap<GChargeConfig> gchargeDic;
	/// <summary>
	/// 怪物
	/// </summary>
	public IntObjectMap<GMonsterConfig> gmonsterDic;
	/// <summary>
	/// buff组
	/// </summary>
	public IntObjectMap<GBuffGroupConfig> gbuffGroupDic;
	/// <summary>
	/// 公共CD组
	/// </summary>
	public IntObjectMap<GCDGroupConfig> gcDGroupDic;
	/// <summary>
	/// 攻击2组
	/// </summary>
	public IntObjectMap<GAttackGroupConfig> gattackGroupDic;
	/// <summary>
	/// 技能2组
	/// </summary>
	public IntObjectMap<GSkillGroupConfig> gskillGroupDic;
	/// <summary>
	/// 战斗单位AI状态类型
	/// </summary>
	public GUnitSimpleAIStatusTypeConfig[] gunitSimpleAIStatusTypeDic;
	/// <summary>
	/// 场景类型
	/// </summary>
	public GSceneTypeConfig[] gsceneTypeDic;
	/// <summary>
	/// 随机名称
	/// </summary>
	public IntObjectMap<GRandomNameConfig> grandomNameDic;
	/// <summary>
	/// 技能阶段等级
	/// </summary>
	public LongObjectMap<GSkillStepLevelConfig> gskillStepLevelDic;
	/// <summary>
	/// 技能阶段
	/// </summary>
	public LongObjectMap<GSkillStepConfig> gskillStepDic;

	public GConfigReadData()
	{

   }

	public override void readBytes(BytesReadStream stream)
	{
		readAttack(stream);
		readAttackGroup(stream);
		readAttackLevel(stream);
		readAttribute(stream);
		readAttributeInfluence(stream);
		readAvatarPart(stream);
		readBattle(stream);
		readBox(stream);
		readBuff(stream);
		readBuffGroup(stream);
		readBuffLevel(stream);
		readBullet(stream);
		readBulletLevel(stream);
		readCD(stream);
		readCDGroup(stream);
		readCallWay(stream);
		readCharacter(stream);
		readCharacterBook(stream);
		readCharacterFightType(stream);
		readCharge(stream);
		readEffect(stream);
		readFacade(stream);
		readFightUnit(stream);
		readFightUnitLevel(stream);
		readFlowStep(stream);
		readFunction(stream);
		readFunctionSwitch(stream);
		readInfoCode(stream);
		readInfoString(stream);
		readLotteryStuff(stream);
		readMarkResource(stream);
		readMeleeScore(stream);
		readMeleeScoreLevel(stream);
		readMeleeScoreTitle(stream);
		readMeleeSeasonReward(stream);
		readModel(stream);
		readModelMotion(stream);
		readMonster(stream);
		readMotion(stream);
		readNPC(stream);
		readPortrait(stream);
		readPuppet(stream);
		readPuppetLevel(stream);
		readRandomName(stream);
		readRoleLevel(stream);
		readScene(stream);
		readSceneEffect(stream);
		readScenePlaceElement(stream);
		readSceneType(stream);
		readSkill(stream);
		readSkillGroup(stream);
		readSkillLevel(stream);
		readSkillProb(stream);
		readSkillStep(stream);
		readSkillStepLevel(stream);
		readSkillVar(stream);
		readSpecialMove(stream);
		readStatus(stream);
		readTalent(stream);
		readTalentLevel(stream);
		readTalentRank(stream);
		readText(stream);
		readUI(stream);
		readUnitSimpleAIStatusType(stream);
		readUnitSpecialMoveType(stream);
	}
	
	protected override void readAttack(BytesReadStream stream)
	{
		/// <summary>
		/// 攻击1
		/// </summary>
		GAttackConfig gconfig;
		int num=stream.readLen();
		
		if(gattackDic!=null)
		{
			gattackDic.clear();
			
			gattackDic.ensureCapacity(num);
		}
		else
		{
			gattackDic=new IntObjectMap<GAttackConfig>(num);
		}
		
		if(attackDic!=null)
		{
			attackDic.clear();
			
			attackDic.ensureCapacity(num);
		}
		else
		{
			attackDic=new IntObjectMap<AttackConfig>(num);
		}
		
		for(int i=0;i<num;++i)
		{
			gconfig=new GAttackConfig();
			gconfig.readBytesSimple(stream);
			gattackDic.put(gconfig.id,gconfig);
			attackDic.put(gconfig.id,gconfig);
		}
	}
	
	protected override void readAttackLevel(BytesReadStream stream)
	{
		/// <summary>
		/// 攻击1等级
		/// </summary>
		GAttackLevelConfig gconfig;
		int num=stream.readLen();
		
		if(gattackLevelDic!=null)
		{
			gattackLevelDic.clear();
			
			gattackLevelDic.ensureCapacity(num);
		}
		else
		{
			gattackLevelDic=new LongObjectMap<GAttackLevelConfig>(num);
		}
		
		if(attackLevelDic!=null)
		{
			attackLevelDic.clear();
			
			attackLevelDic.ensureCapacity(num);
		}
		else
		{
			attackLevelDic=new LongObjectMap<AttackLevelConfig>(num);
		}
		
		for(int i=0;i<num;++i)
		{
			gconfig=new GAttackLevelConfig();
			gconfig.readBytesSimple(stream);
			gattackLevelDic.put(((long)gconfig.id<<16)|gconfig.level,gconfig);
			attackLevelDic.put(((long)gconfig.id<<16)|gconfig.level,gconfig);
		}
	}
	
	protected override void readAttribute(BytesReadStream stream)
	{
		/// <summary>
		/// 属性
		/// </summary>
		GAttributeConfig gconfig;
		int num=stream.readLen();
		int maxID=stream.readLen();
		
		gattributeDic=new GAttributeConfig[maxID];
		attributeDic=new AttributeConfig[maxID];
		
		for(int i=0;i<num;++i)
		{
			gconfig=new GAttributeConfig();
			gconfig.readBytesSimple(stream);
			gattributeDic[gconfig.id]=gconfig;
			attributeDic[gconfig.id]=gconfig;
		}
	}
	
	protected override void readAttributeInfluence(BytesReadStream stream)
	{
		/// <summary>
		/// 属性影响
		/// </summary>
		GAttributeInfluenceConfig gconfig;
		int num=stream.readLen();
		
		if(gattributeInfluenceDic!=null)
		{
			gattributeInfluenceDic.clear();
			
			gattributeInfluenceDic.ensureCapacity(num);
		}
		else
		{
			gattributeInfluenceDic=new IntObjectMap<GAttributeInfluenceConfig>(num);
		}
		
		if(attributeInfluenceDic!=null)
		{
			attributeInfluenceDic.clear();
			
			attributeInfluenceDic.ensureCapacity(num);
		}
		else
		{
			attributeInfluenceDic=new IntObjectMap<AttributeInfluenceConfig>(num);
		}
		
		for(int i=0;i<num;++i)
		{
			gconfig=new GAttributeInfluenceConfig();
			gconfig.readBytesSimple(stream);
			gattributeInfluenceDic.put((gconfig.vocation<<16)|gconfig.firstID,gconfig);
			attributeInfluenceDic.put((gconfig.vocation<<16)|gconfig.firstID,gconfig);
		}
	}
	
	protected override void readBuff(BytesReadStream stream)
	{
		/// <summary>
		/// buff
		/// </summary>
		GBuffConfig gconfig;
		int num=stream.readLen();
		
		if(gbuffDic!=null)
		{
			gbuffDic.clear();
			
			gbuffDic.ensureCapacity(num);
		}
		else
		{
			gbuffDic=new IntObjectMap<GBuffConfig>(num);
		}
		
		if(buffDic!=null)
		{
			buffDic.clear();
			
			buffDic.ensureCapacity(num);
		}
		else
		{
			buffDic=new IntObjectMap<BuffConfig>(num);
		}
		
		for(int i=0;i<num;++i)
		{
			gconfig=new GBuffConfig();
			gconfig.readBytesSimple(stream);
			gbuffDic.put(gconfig.id,gconfig);
			buffDic.put(gconfig.id,gconfig);
		}
	}
	
	protected override void readBuffLevel(BytesReadStream stream)
	{
		/// <summary>
		/// buff等级
		/// </summary>
		GBuffLevelConfig gconfig;
		int num=stream.readLen();
		
		if(gbuffLevelDic!=null)
		{
			gbuffLevelDic.clear();
			
			gbuffLevelDic.ensureCapacity(num);
		}
		else
		{
			gbuffLevelDic=new LongObjectMap<GBuffLevelConfig>(num);
		}
		
		if(buffLevelDic!=null)
		{
			buffLevelDic.clear();
			
			buffLevelDic.ensureCapacity(num);
		}
		else
		{
			buffLevelDic=new LongObjectMap<BuffLevelConfig>(num);
		}
		
		for(int i=0;i<num;++i)
		{
			gconfig=new GBuffLevelConfig();
			gconfig.readBytesSimple(stream);
			gbuffLevelDic.put(((long)gconfig.id<<16)|gconfig.level,gconfig);
			buffLevelDic.put(((long)gconfig.id<<16)|gconfig.level,gconfig);
		}
	}
	
	protected override void readBullet(BytesReadStream stream)
	{
		/// <summary>
		/// 子弹
		/// </summary>
		GBulletConfig gconfig;
		int num=stream.readLen();
		
		if(gbulletDic!=null)
		{
			gbulletDic.clear();
			
			gbulletDic.ensureCapacity(num);
		}
		else
		{
			gbulletDic=new IntObjectMap<GBulletConfig>(num);
		}
		
		if(bulletDic!=null)
		{
			bulletDic.clear();
			
			bulletDic.ensureCapacity(num);
		}
		else
		{
			bulletDic=new IntObjectMap<BulletConfig>(num);
		}
		
		for(int i=0;i<num;++i)
		{
			gconfig=new GBulletConfig();
			gconfig.readBytesSimple(stream);
			gbulletDic.put(gconfig.id,gconfig);
			bulletDic.put(gconfig.id,gconfig);
		}
	}
	
	protected override void readBulletLevel(BytesReadStream stream)
	{
		/// <summary>
		/// 子弹等级
		/// </summary>
		GBulletLevelConfig gconfig;
		int num=stream.readLen();
		
		if(gbulletLevelDic!=null)
		{
			gbulletLevelDic.clear();
			
			gbulletLevelDic.ensureCapacity(num);
		}
		else
		{
			gbulletLevelDic=new LongObjectMap<GBulletLevelConfig>(num);
		}
		
		if(bulletLevelDic!=null)
		{
			bulletLevelDic.clear();
			
			bulletLevelDic.ensureCapacity(num);
		}
		else
		{
			bulletLevelDic=new LongObjectMap<BulletLevelConfig>(num);
		}
		
		for(int i=0;i<num;++i)
		{
			gconfig=new GBulletLevelConfig();
			gconfig.readBytesSimple(stream);
			gbulletLevelDic.put(((long)gconfig.id<<16)|gconfig.level,gconfig);
			bulletLevelDic.put(((long)gconfig.id<<16)|gconfig.level,gconfig);
		}
	}
	
	protected override void readCallWay(BytesReadStream stream)
	{
		/// <summary>
		/// 在线推送方式
		/// </summary>
		GCallWayConfig gconfig;
		int num=stream.readLen();
		int maxID=stream.readLen();
		
		gcallWayDic=new GCallWayConfig[maxID];
		callWayDic=new CallWayConfig[maxID];
		
		for(int i=0;i<num;++i)
		{
			gconfig=new GCallWayConfig();
			gconfig.readBytesSimple(stream);
			gcallWayDic[gconfig.id]=gconfig;
			callWayDic[gconfig.id]=gconfig;
		}
	}
	
	protected override void readCD(BytesReadStream stream)
	{
		/// <summary>
		/// 公共CD
		/// </summary>
		GCDConfig gconfig;
		int num=stream.readLen();
		
		if(gcDDic!=null)
		{
			gcDDic.clear();
			
			gcDDic.ensureCapacity(num);
		}
		else
		{
			gcDDic=new IntObjectMap<GCDConfig>(num);
		}
		
		if(cDDic!=null)
		{
			cDDic.clear();
			
			cDDic.ensureCapacity(num);
		}
		else
		{
			cDDic=new IntObjectMap<CDConfig>(num);
		}
		
		for(int i=0;i<num;++i)
		{
			gconfig=new GCDConfig();
			gconfig.readBytesSimple(stream);
			gcDDic.put(gconfig.id,gconfig);
			cDDic.put(gconfig.id,gconfig);
		}
	}
	
	protected override void readCharacter(BytesReadStream stream)
	{
		/// <summary>
		/// 角色
		/// </summary>
		GCharacterConfig gconfig;
		int num=stream.readLen();
		
		if(gcharacterDic!=null)
		{
			gcharacterDic.clear();
			
			gcharacterDic.ensureCapacity(num);
		}
		else
		{
			gcharacterDic=new IntObjectMap<GCharacterConfig>(num);
		}
		
		if(characterDic!=null)
		{
			characterDic.clear();
			
			characterDic.ensureCapacity(num);
		}
		else
		{
			characterDic=new IntObjectMap<CharacterConfig>(num);
		}
		
		for(int i=0;i<num;++i)
		{
			gconfig=new GCharacterConfig();
			gconfig.readBytesSimple(stream);
			gcharacterDic.put(gconfig.id,gconfig);
			characterDic.put(gconfig.id,gconfig);
		}
	}
	
	protected override void readFunction(BytesReadStream stream)
	{
		/// <summary>
		/// 功能开放
		/// </summary>
		GFunctionConfig gconfig;
		int num=stream.readLen();
		int maxID=stream.readLen();
		
		gfunctionDic=new GFunctionConfig[maxID];
		functionDic=new FunctionConfig[maxID];
		
		for(int i=0;i<num;++i)
		{
			gconfig=new GFunctionConfig();
			gconfig.readBytesSimple(stream);
			gfunctionDic[gconfig.id]=gconfig;
			functionDic[gconfig.id]=gconfig;
		}
	}
	
	protected override void readInfoCode(BytesReadStream stream)
	{
		/// <summary>
		/// 提示代号
		/// </summary>
		GInfoCodeConfig gconfig;
		int num=stream.readLen();
		int maxID=stream.readLen();
		
		ginfoCodeDic=new GInfoCodeConfig[maxID];
		infoCodeDic=new InfoCodeConfig[maxID];
		
		for(int i=0;i<num;++i)
		{
			gconfig=new GInfoCodeConfig();
			gconfig.readBytesSimple(stream);
			ginfoCodeDic[gconfig.id]=gconfig;
			infoCodeDic[gconfig.id]=gconfig;
		}
	}
	
	protected void readMeleeScore(BytesReadStream stream)
	{
		/// <summary>
		/// 段位分数
		/// </summary>
		GMeleeScoreConfig gconfig;
		int num=stream.readLen();
		
		if(gmeleeScoreDic!=null)
		{
			gmeleeScoreDic.clear();
			
			gmeleeScoreDic.ensureCapacity(num);
		}
		else
		{
			gmeleeScoreDic=new IntObjectMap<GMeleeScoreConfig>(num);
		}
		
		for(int i=0;i<num;++i)
		{
			gconfig=new GMeleeScoreConfig();
			gconfig.readBytesSimple(stream);
			gmeleeScoreDic.put(gconfig.id,gconfig);
		}
	}
	
	protected void readMeleeScoreLevel(BytesReadStream stream)
	{
		/// <summary>
		/// 段位等级
		/// </summary>
		GMeleeScoreLevelConfig gconfig;
		int num=stream.readLen();
		
		if(gmeleeScoreLevelDic!=null)
		{
			gmeleeScoreLevelDic.clear();
			
			gmeleeScoreLevelDic.ensureCapacity(num);
		}
		else
		{
			gmeleeScoreLevelDic=new IntObjectMap<GMeleeScoreLevelConfig>(num);
		}
		
		for(int i=0;i<num;++i)
		{
			gconfig=new GMeleeScoreLevelConfig();
			gconfig.readBytesSimple(stream);
			gmeleeScoreLevelDic.put(gconfig.id,gconfig);
		}
	}
	
	protected void readMeleeScoreTitle(BytesReadStream stream)
	{
		/// <summary>
		/// 段位称号
		/// </summary>
		GMeleeScoreTitleConfig gconfig;
		int num=stream.readLen();
		
		if(gmeleeScoreTitleDic!=null)
		{
			gmeleeScoreTitleDic.clear();
			
			gmeleeScoreTitleDic.ensureCapacity(num);
		}
		else
		{
			gmeleeScoreTitleDic=new IntObjectMap<GMeleeScoreTitleConfig>(num);
		}
		
		for(int i=0;i<num;++i)
		{
			gconfig=new GMeleeScoreTitleConfig();
			gconfig.readBytesSimple(stream);
			gmeleeScoreTitleDic.put(gconfig.id,gconfig);
		}
	}
	
	protected override void readModel(BytesReadStream stream)
	{
		/// <summary>
		/// 模型外观
		/// </summary>
		GModelConfig gconfig;
		int num=stream.readLen();
		
		if(gmodelDic!=null)
		{
			gmodelDic.clear();
			
			gmodelDic.ensureCapacity(num);
		}
		else
		{
			gmodelDic=new IntObjectMap<GModelConfig>(num);
		}
		
		if(modelDic!=null)
		{
			modelDic.clear();
			
			modelDic.ensureCapacity(num);
		}
		else
		{
			modelDic=new IntObjectMap<ModelConfig>(num);
		}
		
		for(int i=0;i<num;++i)
		{
			gconfig=new GModelConfig();
			gconfig.readBytesSimple(stream);
			gmodelDic.put(gconfig.id,gconfig);
			modelDic.put(gconfig.id,gconfig);
		}
	}
	
	protected override void readModelAction(BytesReadStream stream)
	{
		/// <summary>
		/// 模型动作
		/// </summary>
		GModelMotionConfig gconfig;
		int num=stream.readLen();
		
		if(gmodelActionDic!=null)
		{
			gmodelActionDic.clear();
			
			gmodelActionDic.ensureCapacity(num);
		}
		else
		{
			gmodelActionDic=new LongObjectMap<GModelMotionConfig>(num);
		}
		
		if(modelActionDic!=null)
		{
			modelActionDic.clear();
			
			modelActionDic.ensureCapacity(num);
		}
		else
		{
			modelActionDic=new LongObjectMap<ModelMotionConfig>(num);
		}
		
		for(int i=0;i<num;++i)
		{
			gconfig=new GModelMotionConfig();
			gconfig.readBytesSimple(stream);
			gmodelActionDic.put(((long)gconfig.id<<32)|gconfig.motionID,gconfig);
			modelActionDic.put(((long)gconfig.id<<32)|gconfig.motionID,gconfig);
		}
	}
	
	protected override void readRoleLevel(BytesReadStream stream)
	{
		/// <summary>
		/// 角色等级
		/// </summary>
		GRoleLevelConfig gconfig;
		int num=stream.readLen();
		
		if(groleLevelDic!=null)
		{
			groleLevelDic.clear();
			
			groleLevelDic.ensureCapacity(num);
		}
		else
		{
			groleLevelDic=new IntObjectMap<GRoleLevelConfig>(num);
		}
		
		if(roleLevelDic!=null)
		{
			roleLevelDic.clear();
			
			roleLevelDic.ensureCapacity(num);
		}
		else
		{
			roleLevelDic=new IntObjectMap<RoleLevelConfig>(num);
		}
		
		for(int i=0;i<num;++i)
		{
			gconfig=new GRoleLevelConfig();
			gconfig.readBytesSimple(stream);
			groleLevelDic.put(gconfig.level,gconfig);
			roleLevelDic.put(gconfig.level,gconfig);
		}
	}
	
	protected override void readScene(BytesReadStream stream)
	{
		/// <summary>
		/// 场景
		/// </summary>
		GSceneConfig gconfig;
		int num=stream.readLen();
		
		if(gsceneDic!=null)
		{
			gsceneDic.clear();
			
			gsceneDic.ensureCapacity(num);
		}
		else
		{
			gsceneDic=new IntObjectMap<GSceneConfig>(num);
		}
		
		if(sceneDic!=null)
		{
			sceneDic.clear();
			
			sceneDic.ensureCapacity(num);
		}
		else
		{
			sceneDic=new IntObjectMap<SceneConfig>(num);
		}
		
		for(int i=0;i<num;++i)
		{
			gconfig=new GSceneConfig();
			gconfig.readBytesSimple(stream);
			gsceneDic.put(gconfig.id,gconfig);
			sceneDic.put(gconfig.id,gconfig);
		}
	}
	
	protected override void readSkill(BytesReadStream stream)
	{
		/// <summary>
		/// 技能1
		/// </summary>
		GSkillConfig gconfig;
		int num=stream.readLen();
		
		if(gskillDic!=null)
		{
			gskillDic.clear();
			
			gskillDic.ensureCapacity(num);
		}
		else
		{
			gskillDic=new IntObjectMap<GSkillConfig>(num);
		}
		
		if(skillDic!=null)
		{
			skillDic.clear();
			
			skillDic.ensureCapacity(num);
		}
		else
		{
			skillDic=new IntObjectMap<SkillConfig>(num);
		}
		
		for(int i=0;i<num;++i)
		{
			gconfig=new GSkillConfig();
			gconfig.readBytesSimple(stream);
			gskillDic.put(gconfig.id,gconfig);
			skillDic.put(gconfig.id,gconfig);
		}
	}
	
	protected override void readSkillLevel(BytesReadStream stream)
	{
		/// <summary>
		/// 技能1等级
		/// </summary>
		GSkillLevelConfig gconfig;
		int num=stream.readLen();
		
		if(gskillLevelDic!=null)
		{
			gskillLevelDic.clear();
			
			gskillLevelDic.ensureCapacity(num);
		}
		else
		{
			gskillLevelDic=new LongObjectMap<GSkillLevelConfig>(num);
		}
		
		if(skillLevelDic!=null)
		{
			skillLevelDic.clear();
			
			skillLevelDic.ensureCapacity(num);
		}
		else
		{
			skillLevelDic=new LongObjectMap<SkillLevelConfig>(num);
		}
		
		for(int i=0;i<num;++i)
		{
			gconfig=new GSkillLevelConfig();
			gconfig.readBytesSimple(stream);
			gskillLevelDic.put(((long)gconfig.id<<16)|gconfig.level,gconfig);
			skillLevelDic.put(((long)gconfig.id<<16)|gconfig.level,gconfig);
		}
	}
	
	protected override void readStatus(BytesReadStream stream)
	{
		/// <summary>
		/// 状态
		/// </summary>
		GStatusConfig gconfig;
		int num=stream.readLen();
		int maxID=stream.readLen();
		
		gstatusDic=new GStatusConfig[maxID];
		statusDic=new StatusConfig[maxID];
		
		for(int i=0;i<num;++i)
		{
			gconfig=new GStatusConfig();
			gconfig.readBytesSimple(stream);
			gstatusDic[gconfig.id]=gconfig;
			statusDic[gconfig.id]=gconfig;
		}
	}
	
	protected void readTalent(BytesReadStream stream)
	{
		/// <summary>
		/// 天赋
		/// </summary>
		GTalentConfig gconfig;
		int num=stream.readLen();
		
		if(gtalentDic!=null)
		{
			gtalentDic.clear();
			
			gtalentDic.ensureCapacity(num);
		}
		else
		{
			gtalentDic=new IntObjectMap<GTalentConfig>(num);
		}
		
		for(int i=0;i<num;++i)
		{
			gconfig=new GTalentConfig();
			gconfig.readBytesSimple(stream);
			gtalentDic.put(gconfig.id,gconfig);
		}
	}
	
	protected void readTalentLevel(BytesReadStream stream)
	{
		/// <summary>
		/// 天赋等级
		/// </summary>
		GTalentLevelConfig gconfig;
		int num=stream.readLen();
		
		if(gtalentLevelDic!=null)
		{
			gtalentLevelDic.clear();
			
			gtalentLevelDic.ensureCapacity(num);
		}
		else
		{
			gtalentLevelDic=new LongObjectMap<GTalentLevelConfig>(num);
		}
		
		for(int i=0;i<num;++i)
		{
			gconfig=new GTalentLevelConfig();
			gconfig.readBytesSimple(stream);
			gtalentLevelDic.put(((long)gconfig.id<<8)|gconfig.level,gconfig);
		}
	}
	
	protected void readTalentRank(BytesReadStream stream)
	{
		/// <summary>
		/// 天赋段位
		/// </summary>
		GTalentRankConfig gconfig;
		int num=stream.readLen();
		
		if(gtalentRankDic!=null)
		{
			gtalentRankDic.clear();
			
			gtalentRankDic.ensureCapacity(num);
		}
		else
		{
			gtalentRankDic=new LongObjectMap<GTalentRankConfig>(num);
		}
		
		for(int i=0;i<num;++i)
		{
			gconfig=new GTalentRankConfig();
			gconfig.readBytesSimple(stream);
			gtalentRankDic.put(((long)gconfig.characterID<<8)|gconfig.rank,gconfig);
		}
	}
	
	protected override void readUI(BytesReadStream stream)
	{
		/// <summary>
		/// 界面
		/// </summary>
		GUIConfig gconfig;
		int num=stream.readLen();
		
		if(guIDic!=null)
		{
			guIDic.clear();
			
			guIDic.ensureCapacity(num);
		}
		else
		{
			guIDic=new IntObjectMap<GUIConfig>(num);
		}
		
		if(uIDic!=null)
		{
			uIDic.clear();
			
			uIDic.ensureCapacity(num);
		}
		else
		{
			uIDic=new IntObjectMap<UIConfig>(num);
		}
		
		for(int i=0;i<num;++i)
		{
			gconfig=new GUIConfig();
			gconfig.readBytesSimple(stream);
			guIDic.put(gconfig.id,gconfig);
			uIDic.put(gconfig.id,gconfig);
		}
	}
	
	protected void readMeleeSeasonReward(BytesReadStream stream)
	{
		/// <summary>
		/// 段位赛赛季奖励
		/// </summary>
		GMeleeSeasonRewardConfig gconfig;
		int num=stream.readLen();
		
		if(gmeleeSeasonRewardDic!=null)
		{
			gmeleeSeasonRewardDic.clear();
			
			gmeleeSeasonRewardDic.ensureCapacity(num);
		}
		else
		{
			gmeleeSeasonRewardDic=new IntObjectMap<GMeleeSeasonRewardConfig>(num);
		}
		
		for(int i=0;i<num;++i)
		{
			gconfig=new GMeleeSeasonRewardConfig();
			gconfig.readBytesSimple(stream);
			gmeleeSeasonRewardDic.put(gconfig.id,gconfig);
		}
	}
	
	protected override void readText(BytesReadStream stream)
	{
		/// <summary>
		/// 文本
		/// </summary>
		GTextConfig gconfig;
		int num=stream.readLen();
		int maxID=stream.readLen();
		
		gtextDic=new GTextConfig[maxID];
		textDic=new TextConfig[maxID];
		
		for(int i=0;i<num;++i)
		{
			gconfig=new GTextConfig();
			gconfig.readBytesSimple(stream);
			gtextDic[gconfig.id]=gconfig;
			textDic[gconfig.id]=gconfig;
		}
	}
	
	protected void readPortrait(BytesReadStream stream)
	{
		/// <summary>
		/// 关公像
		/// </summary>
		GPortraitConfig gconfig;
		int num=stream.readLen();
		
		if(gportraitDic!=null)
		{
			gportraitDic.clear();
			
			gportraitDic.ensureCapacity(num);
		}
		else
		{
			gportraitDic=new IntObjectMap<GPortraitConfig>(num);
		}
		
		for(int i=0;i<num;++i)
		{
			gconfig=new GPortraitConfig();
			gconfig.readBytesSimple(stream);
			gportraitDic.put(gconfig.id,gconfig);
		}
	}
	
	protected void readLotteryStuff(BytesReadStream stream)
	{
		/// <summary>
		/// 抽奖物品
		/// </summary>
		GLotteryStuffConfig gconfig;
		int num=stream.readLen();
		
		if(glotteryStuffDic!=null)
		{
			glotteryStuffDic.clear();
			
			glotteryStuffDic.ensureCapacity(num);
		}
		else
		{
			glotteryStuffDic=new IntObjectMap<GLotteryStuffConfig>(num);
		}
		
		for(int i=0;i<num;++i)
		{
			gconfig=new GLotteryStuffConfig();
			gconfig.readBytesSimple(stream);
			glotteryStuffDic.put(gconfig.id,gconfig);
		}
	}
	
	protected override void readFacade(BytesReadStream stream)
	{
		/// <summary>
		/// 外观层
		/// </summary>
		GFacadeConfig gconfig;
		int num=stream.readLen();
		
		if(gfacadeDic!=null)
		{
			gfacadeDic.clear();
			
			gfacadeDic.ensureCapacity(num);
		}
		else
		{
			gfacadeDic=new IntObjectMap<GFacadeConfig>(num);
		}
		
		if(facadeDic!=null)
		{
			facadeDic.clear();
			
			facadeDic.ensureCapacity(num);
		}
		else
		{
			facadeDic=new IntObjectMap<FacadeConfig>(num);
		}
		
		for(int i=0;i<num;++i)
		{
			gconfig=new GFacadeConfig();
			gconfig.readBytesSimple(stream);
			gfacadeDic.put(gconfig.id,gconfig);
			facadeDic.put(gconfig.id,gconfig);
		}
	}
	
	protected override void readMarkResource(BytesReadStream stream)
	{
		/// <summary>
		/// 标记资源
		/// </summary>
		GMarkResourceConfig gconfig;
		int num=stream.readLen();
		
		if(gmarkResourceDic!=null)
		{
			gmarkResourceDic.clear();
			
			gmarkResourceDic.ensureCapacity(num);
		}
		else
		{
			gmarkResourceDic=new SMap<string,GMarkResourceConfig>(num);
		}
		
		if(markResourceDic!=null)
		{
			markResourceDic.clear();
			
			markResourceDic.ensureCapacity(num);
		}
		else
		{
			markResourceDic=new SMap<string,MarkResourceConfig>(num);
		}
		
		for(int i=0;i<num;++i)
		{
			gconfig=new GMarkResourceConfig();
			gconfig.readBytesSimple(stream);
			gmarkResourceDic.put(gconfig.url,gconfig);
			markResourceDic.put(gconfig.url,gconfig);
		}
	}
	
	protected override void readScenePlaceElement(BytesReadStream stream)
	{
		/// <summary>
		/// 场景放置单位
		/// </summary>
		GScenePlaceElementConfig gconfig;
		int num=stream.readLen();
		
		if(gscenePlaceElementDic!=null)
		{
			gscenePlaceElementDic.clear();
			
			gscenePlaceElementDic.ensureCapacity(num);
		}
		else
		{
			gscenePlaceElementDic=new LongObjectMap<GScenePlaceElementConfig>(num);
		}
		
		if(scenePlaceElementDic!=null)
		{
			scenePlaceElementDic.clear();
			
			scenePlaceElementDic.ensureCapacity(num);
		}
		else
		{
			scenePlaceElementDic=new LongObjectMap<ScenePlaceElementConfig>(num);
		}
		
		for(int i=0;i<num;++i)
		{
			gconfig=new GScenePlaceElementConfig();
			gconfig.readBytesSimple(stream);
			gscenePlaceElementDic.put(((long)gconfig.sceneID<<32)|gconfig.instanceID,gconfig);
			scenePlaceElementDic.put(((long)gconfig.sceneID<<32)|gconfig.instanceID,gconfig);
		}
	}
	
	protected override void readEffect(BytesReadStream stream)
	{
		/// <summary>
		/// 特效展示
		/// </summary>
		GEffectConfig gconfig;
		int num=stream.readLen();
		
		if(geffectDic!=null)
		{
			geffectDic.clear();
			
			geffectDic.ensureCapacity(num);
		}
		else
		{
			geffectDic=new IntObjectMap<GEffectConfig>(num);
		}
		
		if(effectDic!=null)
		{
			effectDic.clear();
			
			effectDic.ensureCapacity(num);
		}
		else
		{
			effectDic=new IntObjectMap<EffectConfig>(num);
		}
		
		for(int i=0;i<num;++i)
		{
			gconfig=new GEffectConfig();
			gconfig.readBytesSimple(stream);
			geffectDic.put(gconfig.id,gconfig);
			effectDic.put(gconfig.id,gconfig);
		}
	}
	
	protected override void readNPC(BytesReadStream stream)
	{
		/// <summary>
		/// NPC
		/// </summary>
		GNPCConfig gconfig;
		int num=stream.readLen();
		
		if(gnPCDic!=null)
		{
			gnPCDic.clear();
			
			gnPCDic.ensureCapacity(num);
		}
		else
		{
			gnPCDic=new IntObjectMap<GNPCConfig>(num);
		}
		
		if(nPCDic!=null)
		{
			nPCDic.clear();
			
			nPCDic.ensureCapacity(num);
		}
		else
		{
			nPCDic=new IntObjectMap<NPCConfig>(num);
		}
		
		for(int i=0;i<num;++i)
		{
			gconfig=new GNPCConfig();
			gconfig.readBytesSimple(stream);
			gnPCDic.put(gconfig.id,gconfig);
			nPCDic.put(gconfig.id,gconfig);
		}
	}
	
	protected override void readAvatarPart(BytesReadStream stream)
	{
		/// <summary>
		/// 部分外观件
		/// </summary>
		GAvatarPartConfig gconfig;
		int num=stream.readLen();
		
		if(gavatarPartDic!=null)
		{
			gavatarPartDic.clear();
			
			gavatarPartDic.ensureCapacity(num);
		}
		else
		{
			gavatarPartDic=new LongObjectMap<GAvatarPartConfig>(num);
		}
		
		if(avatarPartDic!=null)
		{
			avatarPartDic.clear();
			
			avatarPartDic.ensureCapacity(num);
		}
		else
		{
			avatarPartDic=new LongObjectMap<AvatarPartConfig>(num);
		}
		
		for(int i=0;i<num;++i)
		{
			gconfig=new GAvatarPartConfig();
			gconfig.readBytesSimple(stream);
			gavatarPartDic.put(((long)gconfig.type<<32)|gconfig.id,gconfig);
			avatarPartDic.put(((long)gconfig.type<<32)|gconfig.id,gconfig);
		}
	}
	
	protected override void readFunctionSwitch(BytesReadStream stream)
	{
		/// <summary>
		/// 功能开启
		/// </summary>
		GFunctionSwitchConfig gconfig;
		int num=stream.readLen();
		int maxID=stream.readLen();
		
		gfunctionSwitchDic=new GFunctionSwitchConfig[maxID];
		functionSwitchDic=new FunctionSwitchConfig[maxID];
		
		for(int i=0;i<num;++i)
		{
			gconfig=new GFunctionSwitchConfig();
			gconfig.readBytesSimple(stream);
			gfunctionSwitchDic[gconfig.id]=gconfig;
			functionSwitchDic[gconfig.id]=gconfig;
		}
	}
	
	protected void readCharacterBook(BytesReadStream stream)
	{
		/// <summary>
		/// 角色图鉴
		/// </summary>
		GCharacterBookConfig gconfig;
		int num=stream.readLen();
		int maxID=stream.readLen();
		
		gcharacterBookDic=new GCharacterBookConfig[maxID];
		
		for(int i=0;i<num;++i)
		{
			gconfig=new GCharacterBookConfig();
			gconfig.readBytesSimple(stream);
			gcharacterBookDic[gconfig.sid]=gconfig;
		}
	}
	
	protected override void readFlowStep(BytesReadStream stream)
	{
		/// <summary>
		/// 流程步骤
		/// </summary>
		GFlowStepConfig gconfig;
		int num=stream.readLen();
		int maxID=stream.readLen();
		
		gflowStepDic=new GFlowStepConfig[maxID];
		flowStepDic=new FlowStepConfig[maxID];
		
		for(int i=0;i<num;++i)
		{
			gconfig=new GFlowStepConfig();
			gconfig.readBytesSimple(stream);
			gflowStepDic[gconfig.id]=gconfig;
			flowStepDic[gconfig.id]=gconfig;
		}
	}
	
	protected override void readBattle(BytesReadStream stream)
	{
		/// <summary>
		/// 战役
		/// </summary>
		GBattleConfig gconfig;
		int num=stream.readLen();
		
		if(gbattleDic!=null)
		{
			gbattleDic.clear();
			
			gbattleDic.ensureCapacity(num);
		}
		else
		{
			gbattleDic=new IntObjectMap<GBattleConfig>(num);
		}
		
		if(battleDic!=null)
		{
			battleDic.clear();
			
			battleDic.ensureCapacity(num);
		}
		else
		{
			battleDic=new IntObjectMap<BattleConfig>(num);
		}
		
		for(int i=0;i<num;++i)
		{
			gconfig=new GBattleConfig();
			gconfig.readBytesSimple(stream);
			gbattleDic.put(gconfig.id,gconfig);
			battleDic.put(gconfig.id,gconfig);
		}
	}
	
	protected override void readSceneEffect(BytesReadStream stream)
	{
		/// <summary>
		/// 场景特效
		/// </summary>
		GSceneEffectConfig gconfig;
		int num=stream.readLen();
		
		if(gsceneEffectDic!=null)
		{
			gsceneEffectDic.clear();
			
			gsceneEffectDic.ensureCapacity(num);
		}
		else
		{
			gsceneEffectDic=new IntObjectMap<GSceneEffectConfig>(num);
		}
		
		if(sceneEffectDic!=null)
		{
			sceneEffectDic.clear();
			
			sceneEffectDic.ensureCapacity(num);
		}
		else
		{
			sceneEffectDic=new IntObjectMap<SceneEffectConfig>(num);
		}
		
		for(int i=0;i<num;++i)
		{
			gconfig=new GSceneEffectConfig();
			gconfig.readBytesSimple(stream);
			gsceneEffectDic.put(gconfig.id,gconfig);
			sceneEffectDic.put(gconfig.id,gconfig);
		}
	}
	
	protected override void readSkillProb(BytesReadStream stream)
	{
		/// <summary>
		/// 技能概率
		/// </summary>
		GSkillProbConfig gconfig;
		int num=stream.readLen();
		
		if(gskillProbDic!=null)
		{
			gskillProbDic.clear();
			
			gskillProbDic.ensureCapacity(num);
		}
		else
		{
			gskillProbDic=new IntObjectMap<GSkillProbConfig>(num);
		}
		
		if(skillProbDic!=null)
		{
			skillProbDic.clear();
			
			skillProbDic.ensureCapacity(num);
		}
		else
		{
			skillProbDic=new IntObjectMap<SkillProbConfig>(num);
		}
		
		for(int i=0;i<num;++i)
		{
			gconfig=new GSkillProbConfig();
			gconfig.readBytesSimple(stream);
			gskillProbDic.put(gconfig.id,gconfig);
			skillProbDic.put(gconfig.id,gconfig);
		}
	}
	
	protected override void readSkillVar(BytesReadStream stream)
	{
		/// <summary>
		/// 技能变量
		/// </summary>
		GSkillVarConfig gconfig;
		int num=stream.readLen();
		
		if(gskillVarDic!=null)
		{
			gskillVarDic.clear();
			
			gskillVarDic.ensureCapacity(num);
		}
		else
		{
			gskillVarDic=new IntObjectMap<GSkillVarConfig>(num);
		}
		
		if(skillVarDic!=null)
		{
			skillVarDic.clear();
			
			skillVarDic.ensureCapacity(num);
		}
		else
		{
			skillVarDic=new IntObjectMap<SkillVarConfig>(num);
		}
		
		for(int i=0;i<num;++i)
		{
			gconfig=new GSkillVarConfig();
			gconfig.readBytesSimple(stream);
			gskillVarDic.put(gconfig.id,gconfig);
			skillVarDic.put(gconfig.id,gconfig);
		}
	}
	
	protected override void readPuppetLevel(BytesReadStream stream)
	{
		/// <summary>
		/// 傀儡等级
		/// </summary>
		GPuppetLevelConfig gconfig;
		int num=stream.readLen();
		
		if(gpuppetLevelDic!=null)
		{
			gpuppetLevelDic.clear();
			
			gpuppetLevelDic.ensureCapacity(num);
		}
		else
		{
			gpuppetLevelDic=new LongObjectMap<GPuppetLevelConfig>(num);
		}
		
		if(puppetLevelDic!=null)
		{
			puppetLevelDic.clear();
			
			puppetLevelDic.ensureCapacity(num);
		}
		else
		{
			puppetLevelDic=new LongObjectMap<PuppetLevelConfig>(num);
		}
		
		for(int i=0;i<num;++i)
		{
			gconfig=new GPuppetLevelConfig();
			gconfig.readBytesSimple(stream);
			gpuppetLevelDic.put(((long)gconfig.id<<16)|gconfig.level,gconfig);
			puppetLevelDic.put(((long)gconfig.id<<16)|gconfig.level,gconfig);
		}
	}
	
	protected override void readPuppet(BytesReadStream stream)
	{
		/// <summary>
		/// 傀儡
		/// </summary>
		GPuppetConfig gconfig;
		int num=stream.readLen();
		
		if(gpuppetDic!=null)
		{
			gpuppetDic.clear();
			
			gpuppetDic.ensureCapacity(num);
		}
		else
		{
			gpuppetDic=new IntObjectMap<GPuppetConfig>(num);
		}
		
		if(puppetDic!=null)
		{
			puppetDic.clear();
			
			puppetDic.ensureCapacity(num);
		}
		else
		{
			puppetDic=new IntObjectMap<PuppetConfig>(num);
		}
		
		for(int i=0;i<num;++i)
		{
			gconfig=new GPuppetConfig();
			gconfig.readBytesSimple(stream);
			gpuppetDic.put(gconfig.id,gconfig);
			puppetDic.put(gconfig.id,gconfig);
		}
	}
	
	protected override void readSpecialMove(BytesReadStream stream)
	{
		/// <summary>
		/// 特殊移动
		/// </summary>
		GSpecialMoveConfig gconfig;
		int num=stream.readLen();
		
		if(gspecialMoveDic!=null)
		{
			gspecialMoveDic.clear();
			
			gspecialMoveDic.ensureCapacity(num);
		}
		else
		{
			gspecialMoveDic=new IntObjectMap<GSpecialMoveConfig>(num);
		}
		
		if(specialMoveDic!=null)
		{
			specialMoveDic.clear();
			
			specialMoveDic.ensureCapacity(num);
		}
		else
		{
			specialMoveDic=new IntObjectMap<SpecialMoveConfig>(num);
		}
		
		for(int i=0;i<num;++i)
		{
			gconfig=new GSpecialMoveConfig();
			gconfig.readBytesSimple(stream);
			gspecialMoveDic.put(gconfig.id,gconfig);
			specialMoveDic.put(gconfig.id,gconfig);
		}
	}
	
	protected override void readFightUnitLevel(BytesReadStream stream)
	{
		/// <summary>
		/// 战斗组合属性等级
		/// </summary>
		GFightUnitLevelConfig gconfig;
		int num=stream.readLen();
		
		if(gfightUnitLevelDic!=null)
		{
			gfightUnitLevelDic.clear();
			
			gfightUnitLevelDic.ensureCapacity(num);
		}
		else
		{
			gfightUnitLevelDic=new LongObjectMap<GFightUnitLevelConfig>(num);
		}
		
		if(fightUnitLevelDic!=null)
		{
			fightUnitLevelDic.clear();
			
			fightUnitLevelDic.ensureCapacity(num);
		}
		else
		{
			fightUnitLevelDic=new LongObjectMap<FightUnitLevelConfig>(num);
		}
		
		for(int i=0;i<num;++i)
		{
			gconfig=new GFightUnitLevelConfig();
			gconfig.readBytesSimple(stream);
			gfightUnitLevelDic.put(((long)gconfig.id<<16)|gconfig.level,gconfig);
			fightUnitLevelDic.put(((long)gconfig.id<<16)|gconfig.level,gconfig);
		}
	}
	
	protected override void readFightUnit(BytesReadStream stream)
	{
		/// <summary>
		/// 战斗组合属性
		/// </summary>
		GFightUnitConfig gconfig;
		int num=stream.readLen();
		
		if(gfightUnitDic!=null)
		{
			gfightUnitDic.clear();
			
			gfightUnitDic.ensureCapacity(num);
		}
		else
		{
			gfightUnitDic=new IntObjectMap<GFightUnitConfig>(num);
		}
		
		if(fightUnitDic!=null)
		{
			fightUnitDic.clear();
			
			fightUnitDic.ensureCapacity(num);
		}
		else
		{
			fightUnitDic=new IntObjectMap<FightUnitConfig>(num);
		}
		
		for(int i=0;i<num;++i)
		{
			gconfig=new GFightUnitConfig();
			gconfig.readBytesSimple(stream);
			gfightUnitDic.put(gconfig.id,gconfig);
			fightUnitDic.put(gconfig.id,gconfig);
		}
	}
	
	protected override void readModelMotion(BytesReadStream stream)
	{
		/// <summary>
		/// 模型动作
		/// </summary>
		GModelMotionConfig gconfig;
		int num=stream.readLen();
		
		if(gmodelMotionDic!=null)
		{
			gmodelMotionDic.clear();
			
			gmodelMotionDic.ensureCapacity(num);
		}
		else
		{
			gmodelMotionDic=new LongObjectMap<GModelMotionConfig>(num);
		}
		
		if(modelMotionDic!=null)
		{
			modelMotionDic.clear();
			
			modelMotionDic.ensureCapacity(num);
		}
		else
		{
			modelMotionDic=new LongObjectMap<ModelMotionConfig>(num);
		}
		
		for(int i=0;i<num;++i)
		{
			gconfig=new GModelMotionConfig();
			gconfig.readBytesSimple(stream);
			gmodelMotionDic.put(((long)gconfig.id<<32)|gconfig.motionID,gconfig);
			modelMotionDic.put(((long)gconfig.id<<32)|gconfig.motionID,gconfig);
		}
	}
	
	protected override void readMotion(BytesReadStream stream)
	{
		/// <summary>
		/// 动作
		/// </summary>
		GMotionConfig gconfig;
		int num=stream.readLen();
		int maxID=stream.readLen();
		
		gmotionDic=new GMotionConfig[maxID];
		motionDic=new MotionConfig[maxID];
		
		for(int i=0;i<num;++i)
		{
			gconfig=new GMotionConfig();
			gconfig.readBytesSimple(stream);
			gmotionDic[gconfig.id]=gconfig;
			motionDic[gconfig.id]=gconfig;
		}
	}
	
	protected override void readInfoString(BytesReadStream stream)
	{
		/// <summary>
		/// 提示字符串
		/// </summary>
		GInfoStringConfig gconfig;
		int num=stream.readLen();
		int maxID=stream.readLen();
		
		ginfoStringDic=new GInfoStringConfig[maxID];
		infoStringDic=new InfoStringConfig[maxID];
		
		for(int i=0;i<num;++i)
		{
			gconfig=new GInfoStringConfig();
			gconfig.readBytesSimple(stream);
			ginfoStringDic[gconfig.id]=gconfig;
			infoStringDic[gconfig.id]=gconfig;
		}
	}
	
	protected override void readUnitSpecialMoveType(BytesReadStream stream)
	{
		/// <summary>
		/// 角色战斗特殊形态
		/// </summary>
		GUnitSpecialMoveTypeConfig gconfig;
		int num=stream.readLen();
		int maxID=stream.readLen();
		
		gunitSpecialMoveTypeDic=new GUnitSpecialMoveTypeConfig[maxID];
		unitSpecialMoveTypeDic=new UnitSpecialMoveTypeConfig[maxID];
		
		for(int i=0;i<num;++i)
		{
			gconfig=new GUnitSpecialMoveTypeConfig();
			gconfig.readBytesSimple(stream);
			gunitSpecialMoveTypeDic[gconfig.id]=gconfig;
			unitSpecialMoveTypeDic[gconfig.id]=gconfig;
		}
	}
	
	protected void readCharacterFightType(BytesReadStream stream)
	{
		/// <summary>
		/// 角色战斗状态形态
		/// </summary>
		GCharacterFightTypeConfig gconfig;
		int num=stream.readLen();
		int maxID=stream.readLen();
		
		gcharacterFightTypeDic=new GCharacterFightTypeConfig[maxID];
		
		for(int i=0;i<num;++i)
		{
			gconfig=new GCharacterFightTypeConfig();
			gconfig.readBytesSimple(stream);
			gcharacterFightTypeDic[gconfig.id]=gconfig;
		}
	}
	
	protected void readBox(BytesReadStream stream)
	{
		/// <summary>
		/// 宝箱
		/// </summary>
		GBoxConfig gconfig;
		int num=stream.readLen();
		
		if(gboxDic!=null)
		{
			gboxDic.clear();
			
			gboxDic.ensureCapacity(num);
		}
		else
		{
			gboxDic=new IntObjectMap<GBoxConfig>(num);
		}
		
		for(int i=0;i<num;++i)
		{
			gconfig=new GBoxConfig();
			gconfig.readBytesSimple(stream);
			gboxDic.put(gconfig.id,gconfig);
		}
	}
	
	protected void readCharge(BytesReadStream stream)
	{
		/// <summary>
		/// 充值
		/// </summary>
		GChargeConfig gconfig;
		int num=stream.readLen();
		
		if(gchargeDic!=null)
		{
			gchargeDic.clear();
			
			gchargeDic.ensureCapacity(num);
		}
		else
		{
			gchargeDic=new IntObjectMap<GChargeConfig>(num);
		}
		
		for(int i=0;i<num;++i)
		{
			gconfig=new GChargeConfig();
			gconfig.readBytesSimple(stream);
			gchargeDic.put(gconfig.id,gconfig);
		}
	}
	
	protected override void readMonster(BytesReadStream stream)
	{
		/// <summary>
		/// 怪物
		/// </summary>
		GMonsterConfig gconfig;
		int num=stream.readLen();
		
		if(gmonsterDic!=null)
		{
			gmonsterDic.clear();
			
			gmonsterDic.ensureCapacity(num);
		}
		else
		{
			gmonsterDic=new IntObjectMap<GMonsterConfig>(num);
		}
		
		if(monsterDic!=null)
		{
			monsterDic.clear();
			
			monsterDic.ensureCapacity(num);
		}
		else
		{
			monsterDic=new IntObjectMap<MonsterConfig>(num);
		}
		
		for(int i=0;i<num;++i)
		{
			gconfig=new GMonsterConfig();
			gconfig.readBytesSimple(stream);
			gmonsterDic.put(gconfig.id,gconfig);
			monsterDic.put(gconfig.id,gconfig);
		}
	}
	
	protected override void readBuffGroup(BytesReadStream stream)
	{
		/// <summary>
		/// buff组
		/// </summary>
		GBuffGroupConfig gconfig;
		int num=stream.readLen();
		
		if(gbuffGroupDic!=null)
		{
			gbuffGroupDic.clear();
			
			gbuffGroupDic.ensureCapacity(num);
		}
		else
		{
			gbuffGroupDic=new IntObjectMap<GBuffGroupConfig>(num);
		}
		
		if(buffGroupDic!=null)
		{
			buffGroupDic.clear();
			
			buffGroupDic.ensureCapacity(num);
		}
		else
		{
			buffGroupDic=new IntObjectMap<BuffGroupConfig>(num);
		}
		
		for(int i=0;i<num;++i)
		{
			gconfig=new GBuffGroupConfig();
			gconfig.readBytesSimple(stream);
			gbuffGroupDic.put(gconfig.id,gconfig);
			buffGroupDic.put(gconfig.id,gconfig);
		}
	}
	
	protected override void readCDGroup(BytesReadStream stream)
	{
		/// <summary>
		/// 公共CD组
		/// </summary>
		GCDGroupConfig gconfig;
		int num=stream.readLen();
		
		if(gcDGroupDic!=null)
		{
			gcDGroupDic.clear();
			
			gcDGroupDic.ensureCapacity(num);
		}
		else
		{
			gcDGroupDic=new IntObjectMap<GCDGroupConfig>(num);
		}
		
		if(cDGroupDic!=null)
		{
			cDGroupDic.clear();
			
			cDGroupDic.ensureCapacity(num);
		}
		else
		{
			cDGroupDic=new IntObjectMap<CDGroupConfig>(num);
		}
		
		for(int i=0;i<num;++i)
		{
			gconfig=new GCDGroupConfig();
			gconfig.readBytesSimple(stream);
			gcDGroupDic.put(gconfig.id,gconfig);
			cDGroupDic.put(gconfig.id,gconfig);
		}
	}
	
	protected override void readAttackGroup(BytesReadStream stream)
	{
		/// <summary>
		/// 攻击2组
		/// </summary>
		GAttackGroupConfig gconfig;
		int num=stream.readLen();
		
		if(gattackGroupDic!=null)
		{
			gattackGroupDic.clear();
			
			gattackGroupDic.ensureCapacity(num);
		}
		else
		{
			gattackGroupDic=new IntObjectMap<GAttackGroupConfig>(num);
		}
		
		if(attackGroupDic!=null)
		{
			attackGroupDic.clear();
			
			attackGroupDic.ensureCapacity(num);
		}
		else
		{
			attackGroupDic=new IntObjectMap<AttackGroupConfig>(num);
		}
		
		for(int i=0;i<num;++i)
		{
			gconfig=new GAttackGroupConfig();
			gconfig.readBytesSimple(stream);
			gattackGroupDic.put(gconfig.id,gconfig);
			attackGroupDic.put(gconfig.id,gconfig);
		}
	}
	
	protected override void readSkillGroup(BytesReadStream stream)
	{
		/// <summary>
		/// 技能2组
		/// </summary>
		GSkillGroupConfig gconfig;
		int num=stream.readLen();
		
		if(gskillGroupDic!=null)
		{
			gskillGroupDic.clear();
			
			gskillGroupDic.ensureCapacity(num);
		}
		else
		{
			gskillGroupDic=new IntObjectMap<GSkillGroupConfig>(num);
		}
		
		if(skillGroupDic!=null)
		{
			skillGroupDic.clear();
			
			skillGroupDic.ensureCapacity(num);
		}
		else
		{
			skillGroupDic=new IntObjectMap<SkillGroupConfig>(num);
		}
		
		for(int i=0;i<num;++i)
		{
			gconfig=new GSkillGroupConfig();
			gconfig.readBytesSimple(stream);
			gskillGroupDic.put(gconfig.id,gconfig);
			skillGroupDic.put(gconfig.id,gconfig);
		}
	}
	
	protected void readUnitSimpleAIStatusType(BytesReadStream stream)
	{
		/// <summary>
		/// 战斗单位AI状态类型
		/// </summary>
		GUnitSimpleAIStatusTypeConfig gconfig;
		int num=stream.readLen();
		int maxID=stream.readLen();
		
		gunitSimpleAIStatusTypeDic=new GUnitSimpleAIStatusTypeConfig[maxID];
		
		for(int i=0;i<num;++i)
		{
			gconfig=new GUnitSimpleAIStatusTypeConfig();
			gconfig.readBytesSimple(stream);
			gunitSimpleAIStatusTypeDic[gconfig.id]=gconfig;
		}
	}
	
	protected override void readSceneType(BytesReadStream stream)
	{
		/// <summary>
		/// 场景类型
		/// </summary>
		GSceneTypeConfig gconfig;
		int num=stream.readLen();
		int maxID=stream.readLen();
		
		gsceneTypeDic=new GSceneTypeConfig[maxID];
		sceneTypeDic=new SceneTypeConfig[maxID];
		
		for(int i=0;i<num;++i)
		{
			gconfig=new GSceneTypeConfig();
			gconfig.readBytesSimple(stream);
			gsceneTypeDic[gconfig.id]=gconfig;
			sceneTypeDic[gconfig.id]=gconfig;
		}
	}
	
	protected override void readRandomName(BytesReadStream stream)
	{
		/// <summary>
		/// 随机名称
		/// </summary>
		GRandomNameConfig gconfig;
		int num=stream.readLen();
		
		if(grandomNameDic!=null)
		{
			grandomNameDic.clear();
			
			grandomNameDic.ensureCapacity(num);
		}
		else
		{
			grandomNameDic=new IntObjectMap<GRandomNameConfig>(num);
		}
		
		if(randomNameDic!=null)
		{
			randomNameDic.clear();
			
			randomNameDic.ensureCapacity(num);
		}
		else
		{
			randomNameDic=new IntObjectMap<RandomNameConfig>(num);
		}
		
		for(int i=0;i<num;++i)
		{
			gconfig=new GRandomNameConfig();
			gconfig.readBytesSimple(stream);
			grandomNameDic.put(gconfig.id,gconfig);
			randomNameDic.put(gconfig.id,gconfig);
		}
	}
	
	protected override void readSkillStepLevel(BytesReadStream stream)
	{
		/// <summary>
		/// 技能阶段等级
		/// </summary>
		GSkillStepLevelConfig gconfig;
		int num=stream.readLen();
		
		if(gskillStepLevelDic!=null)
		{
			gskillStepLevelDic.clear();
			
			gskillStepLevelDic.ensureCapacity(num);
		}
		else
		{
			gskillStepLevelDic=new LongObjectMap<GSkillStepLevelConfig>(num);
		}
		
		if(skillStepLevelDic!=null)
		{
			skillStepLevelDic.clear();
			
			skillStepLevelDic.ensureCapacity(num);
		}
		else
		{
			skillStepLevelDic=new LongObjectMap<SkillStepLevelConfig>(num);
		}
		
		for(int i=0;i<num;++i)
		{
			gconfig=new GSkillStepLevelConfig();
			gconfig.readBytesSimple(stream);
			gskillStepLevelDic.put(((long)gconfig.id<<24)|((long)gconfig.step<<16)|gconfig.level,gconfig);
			skillStepLevelDic.put(((long)gconfig.id<<24)|((long)gconfig.step<<16)|gconfig.level,gconfig);
		}
	}
	
	protected override void readSkillStep(BytesReadStream stream)
	{
		/// <summary>
		/// 技能阶段
		/// </summary>
		GSkillStepConfig gconfig;
		int num=stream.readLen();
		
		if(gskillStepDic!=null)
		{
			gskillStepDic.clear();
			
			gskillStepDic.ensureCapacity(num);
		}
		else
		{
			gskillStepDic=new LongObjectMap<GSkillStepConfig>(num);
		}
		
		if(skillStepDic!=null)
		{
			skillStepDic.clear();
			
			skillStepDic.ensureCapacity(num);
		}
		else
		{
			skillStepDic=new LongObjectMap<SkillStepConfig>(num);
		}
		
		for(int i=0;i<num;++i)
		{
			gconfig=new GSkillStepConfig();
			gconfig.readBytesSimple(stream);
			gskillStepDic.put(((long)gconfig.id<<8)|gconfig.step,gconfig);
			skillStepDic.put(((long)gconfig.id<<8)|gconfig.step,gconfig);
		}
	}
}
