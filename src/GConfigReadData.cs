/*
 * Loads a long series of configuration tables from one BytesReadStream. Each table becomes either
 * a map keyed by id, by a packed composite key or by a string, or an array indexed by id.
 * readBytes drives the load by calling one reader per table in a fixed sequence. Each reader takes
 * a record count from the stream and decodes exactly that many records, leaving the stream at the
 * start of the next table. Most readers store every record object in two lookups: a G-typed one
 * declared here and a base-typed one inherited from ConfigReadData. Maps are cleared and reused on
 * each load, while arrays are replaced by new ones.
 */
using ShineEngine;

/// <summary>
/// Pairs each G-typed lookup with the inherited base-typed lookup for the same table. Storing a G
/// record into a base map such as attackDic compiles, so each G config type is assignable to its
/// base config type. Callers can therefore take a table through either the G field or the base
/// field and get the same objects.
/// </summary>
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

	/// <summary>
	/// Leaves every lookup field null. Each map or array is created by the first call to its
	/// reader, sized from the record count that call reads.
	/// </summary>
	public GConfigReadData()
	{

   }

	/// <summary>
	/// Reads every table from the same stream, one after another. Each reader starts exactly where
	/// the previous one stopped, so this call order must match the order of the tables in the byte
	/// data. Swapping two calls makes each reader decode the other table's bytes and corrupts every
	/// later table as well. A new table's reader has to be inserted at the position its bytes
	/// occupy.
	/// </summary>
	public override void readBytes(BytesReadStream stream)
	{
		// No reader here looks anything up in another table, so the sequence is dictated only by
		// the stream layout, not by dependencies between tables.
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
		// Model motion data is read here through readModelMotion, which fills gmodelMotionDic and
		// the inherited modelMotionDic.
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
		// The order in which methods are defined in the class is irrelevant; only this call order
		// counts. That is why readSkillStep runs before readSkillStepLevel even though it is
		// defined after it.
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
		// Last table; after this call the stream is positioned just past all configuration data
		// read here.
		readUnitSpecialMoveType(stream);
	}
	
	/// <summary>
	/// Rebuilds the attack table. It reads the record count, resets the G map and the inherited
	/// attackDic, then decodes that many records and stores each one under its id in both maps.
	/// </summary>
	protected override void readAttack(BytesReadStream stream)
	{
		/// <summary>
		/// 攻击1
		/// </summary>
		GAttackConfig gconfig;
		// Number of records that follow, also used as the capacity for both maps. A count of 0
		// leaves both maps empty and reads nothing more.
		int len=stream.readLen();
		
		// An existing map is emptied and reused rather than replaced. Any code still holding this
		// map object therefore sees the reloaded entries, not the previous ones.
		if(gattackDic!=null)
		{
			gattackDic.clear();
			
			// Pre-sizes the map for len entries so the puts in the loop do not have to grow it
			// partway through a load.
			gattackDic.ensureCapacity(len);
		}
		else
		{
			gattackDic=new IntObjectMap<GAttackConfig>(len);
		}
		
		// The inherited map is reset the same way, which keeps the two maps in step: after the
		// loop both hold exactly the ids read in this call.
		if(attackDic!=null)
		{
			attackDic.clear();
			
			attackDic.ensureCapacity(len);
		}
		else
		{
			attackDic=new IntObjectMap<AttackConfig>(len);
		}
		
		for(int i=0;i<len;++i)
		{
			// A new object per record. That same object goes into both maps, so a change made to a
			// record through one map is visible through the other.
			gconfig=new GAttackConfig();
			// Consumes one record from the stream. The loop must run exactly len times so the next
			// reader begins at its own first byte.
			gconfig.readBytesSimple(stream);
			gattackDic.put(gconfig.id,gconfig);
			attackDic.put(gconfig.id,gconfig);
		}
	}
	
	/// <summary>
	/// Rebuilds the attack level table, keyed by id and level packed into one long, in both the G
	/// map and the inherited attackLevelDic.
	/// </summary>
	protected override void readAttackLevel(BytesReadStream stream)
	{
		/// <summary>
		/// 攻击1等级
		/// </summary>
		GAttackLevelConfig gconfig;
		int len=stream.readLen();
		
		if(gattackLevelDic!=null)
		{
			gattackLevelDic.clear();
			
			gattackLevelDic.ensureCapacity(len);
		}
		else
		{
			gattackLevelDic=new LongObjectMap<GAttackLevelConfig>(len);
		}
		
		if(attackLevelDic!=null)
		{
			attackLevelDic.clear();
			
			attackLevelDic.ensureCapacity(len);
		}
		else
		{
			attackLevelDic=new LongObjectMap<AttackLevelConfig>(len);
		}
		
		for(int i=0;i<len;++i)
		{
			gconfig=new GAttackLevelConfig();
			gconfig.readBytesSimple(stream);
			// The id is widened to long before shifting so its bits are not lost. For id 3 and
			// level 2 the key is 3*65536+2 = 196610. Keys stay distinct only while level fits in
			// the low 16 bits; a larger level would spill into the id bits.
			gattackLevelDic.put(((long)gconfig.id<<16)|gconfig.level,gconfig);
			attackLevelDic.put(((long)gconfig.id<<16)|gconfig.level,gconfig);
		}
	}
	
	/// <summary>
	/// Array-backed table. The stream carries a record count followed by an array size, and each
	/// record lands at the index equal to its id.
	/// </summary>
	protected override void readAttribute(BytesReadStream stream)
	{
		/// <summary>
		/// 属性
		/// </summary>
		GAttributeConfig gconfig;
		int len=stream.readLen();
		// Array length, read right after the count. Every record id must lie in 0 to maxID-1, or
		// the array store below throws IndexOutOfRangeException.
		int maxID=stream.readLen();
		
		// A new array is created on every call, so references to the previous array keep the old
		// records. Ids without a record stay null, and lookups must check for null.
		gattributeDic=new GAttributeConfig[maxID];
		attributeDic=new AttributeConfig[maxID];
		
		for(int i=0;i<len;++i)
		{
			gconfig=new GAttributeConfig();
			gconfig.readBytesSimple(stream);
			// Direct store by id; a repeated id overwrites the earlier slot. With a count of 3,
			// maxID 10 and ids 1, 4 and 9, the slots 0, 2, 3 and 5 to 8 stay null.
			gattributeDic[gconfig.id]=gconfig;
			attributeDic[gconfig.id]=gconfig;
		}
	}
	
	/// <summary>
	/// Rebuilds the attribute influence table, keyed by vocation and firstID packed into an int, in
	/// both the G map and the inherited map.
	/// </summary>
	protected override void readAttributeInfluence(BytesReadStream stream)
	{
		/// <summary>
		/// 属性影响
		/// </summary>
		GAttributeInfluenceConfig gconfig;
		int len=stream.readLen();
		
		if(gattributeInfluenceDic!=null)
		{
			gattributeInfluenceDic.clear();
			
			gattributeInfluenceDic.ensureCapacity(len);
		}
		else
		{
			gattributeInfluenceDic=new IntObjectMap<GAttributeInfluenceConfig>(len);
		}
		
		if(attributeInfluenceDic!=null)
		{
			attributeInfluenceDic.clear();
			
			attributeInfluenceDic.ensureCapacity(len);
		}
		else
		{
			attributeInfluenceDic=new IntObjectMap<AttributeInfluenceConfig>(len);
		}
		
		for(int i=0;i<len;++i)
		{
			gconfig=new GAttributeInfluenceConfig();
			gconfig.readBytesSimple(stream);
			// This key is an int, not a long. Vocation 2 with firstID 5 gives 2*65536+5 = 131077.
			// For distinct keys firstID must fit in the low 16 bits and vocation in the upper 16.
			gattributeInfluenceDic.put((gconfig.vocation<<16)|gconfig.firstID,gconfig);
			attributeInfluenceDic.put((gconfig.vocation<<16)|gconfig.firstID,gconfig);
		}
	}
	
	/// <summary>
	/// Same reset-then-fill steps as readAttack, applied to buff records keyed by id in gbuffDic
	/// and the inherited buffDic.
	/// </summary>
	protected override void readBuff(BytesReadStream stream)
	{
		/// <summary>
		/// buff
		/// </summary>
		GBuffConfig gconfig;
		int len=stream.readLen();
		
		if(gbuffDic!=null)
		{
			gbuffDic.clear();
			
			gbuffDic.ensureCapacity(len);
		}
		else
		{
			gbuffDic=new IntObjectMap<GBuffConfig>(len);
		}
		
		if(buffDic!=null)
		{
			buffDic.clear();
			
			buffDic.ensureCapacity(len);
		}
		else
		{
			buffDic=new IntObjectMap<BuffConfig>(len);
		}
		
		for(int i=0;i<len;++i)
		{
			gconfig=new GBuffConfig();
			gconfig.readBytesSimple(stream);
			gbuffDic.put(gconfig.id,gconfig);
			buffDic.put(gconfig.id,gconfig);
		}
	}
	
	/// <summary>
	/// Rebuilds the buff level table in both maps, using the same 16-bit level packing as the
	/// attack levels.
	/// </summary>
	protected override void readBuffLevel(BytesReadStream stream)
	{
		/// <summary>
		/// buff等级
		/// </summary>
		GBuffLevelConfig gconfig;
		int len=stream.readLen();
		
		if(gbuffLevelDic!=null)
		{
			gbuffLevelDic.clear();
			
			gbuffLevelDic.ensureCapacity(len);
		}
		else
		{
			gbuffLevelDic=new LongObjectMap<GBuffLevelConfig>(len);
		}
		
		if(buffLevelDic!=null)
		{
			buffLevelDic.clear();
			
			buffLevelDic.ensureCapacity(len);
		}
		else
		{
			buffLevelDic=new LongObjectMap<BuffLevelConfig>(len);
		}
		
		for(int i=0;i<len;++i)
		{
			gconfig=new GBuffLevelConfig();
			gconfig.readBytesSimple(stream);
			// For buff id 10 at level 1 the key is 10*65536+1 = 655361. A lookup must build the
			// key with the same shift.
			gbuffLevelDic.put(((long)gconfig.id<<16)|gconfig.level,gconfig);
			buffLevelDic.put(((long)gconfig.id<<16)|gconfig.level,gconfig);
		}
	}
	
	/// <summary>
	/// Fills gbulletDic and the inherited bulletDic with bullet records keyed by id. Both maps are
	/// cleared first when they already exist.
	/// </summary>
	protected override void readBullet(BytesReadStream stream)
	{
		/// <summary>
		/// 子弹
		/// </summary>
		GBulletConfig gconfig;
		int len=stream.readLen();
		
		if(gbulletDic!=null)
		{
			gbulletDic.clear();
			
			gbulletDic.ensureCapacity(len);
		}
		else
		{
			gbulletDic=new IntObjectMap<GBulletConfig>(len);
		}
		
		if(bulletDic!=null)
		{
			bulletDic.clear();
			
			bulletDic.ensureCapacity(len);
		}
		else
		{
			bulletDic=new IntObjectMap<BulletConfig>(len);
		}
		
		for(int i=0;i<len;++i)
		{
			gconfig=new GBulletConfig();
			gconfig.readBytesSimple(stream);
			gbulletDic.put(gconfig.id,gconfig);
			bulletDic.put(gconfig.id,gconfig);
		}
	}
	
	/// <summary>
	/// Rebuilds the bullet level table with an id-and-level long key in both maps.
	/// </summary>
	protected override void readBulletLevel(BytesReadStream stream)
	{
		/// <summary>
		/// 子弹等级
		/// </summary>
		GBulletLevelConfig gconfig;
		int len=stream.readLen();
		
		if(gbulletLevelDic!=null)
		{
			gbulletLevelDic.clear();
			
			gbulletLevelDic.ensureCapacity(len);
		}
		else
		{
			gbulletLevelDic=new LongObjectMap<GBulletLevelConfig>(len);
		}
		
		if(bulletLevelDic!=null)
		{
			bulletLevelDic.clear();
			
			bulletLevelDic.ensureCapacity(len);
		}
		else
		{
			bulletLevelDic=new LongObjectMap<BulletLevelConfig>(len);
		}
		
		for(int i=0;i<len;++i)
		{
			gconfig=new GBulletLevelConfig();
			gconfig.readBytesSimple(stream);
			// Bullet id 7 at level 4 gives 7*65536+4 = 458756. A level of 65536 or more would
			// overlap the id part.
			gbulletLevelDic.put(((long)gconfig.id<<16)|gconfig.level,gconfig);
			bulletLevelDic.put(((long)gconfig.id<<16)|gconfig.level,gconfig);
		}
	}
	
	/// <summary>
	/// Array-backed table read as count then maxID. Both the G array and the inherited callWayDic
	/// are replaced by new arrays of length maxID.
	/// </summary>
	protected override void readCallWay(BytesReadStream stream)
	{
		/// <summary>
		/// 在线推送方式
		/// </summary>
		GCallWayConfig gconfig;
		int len=stream.readLen();
		int maxID=stream.readLen();
		
		gcallWayDic=new GCallWayConfig[maxID];
		callWayDic=new CallWayConfig[maxID];
		
		for(int i=0;i<len;++i)
		{
			gconfig=new GCallWayConfig();
			gconfig.readBytesSimple(stream);
			// Each id must be below maxID. Ids that never appear leave null slots in both arrays.
			gcallWayDic[gconfig.id]=gconfig;
			callWayDic[gconfig.id]=gconfig;
		}
	}
	
	/// <summary>
	/// Fills gcDDic and the inherited cDDic with records keyed by id, clearing any existing
	/// contents first.
	/// </summary>
	protected override void readCD(BytesReadStream stream)
	{
		/// <summary>
		/// 公共CD
		/// </summary>
		GCDConfig gconfig;
		int len=stream.readLen();
		
		if(gcDDic!=null)
		{
			gcDDic.clear();
			
			gcDDic.ensureCapacity(len);
		}
		else
		{
			gcDDic=new IntObjectMap<GCDConfig>(len);
		}
		
		if(cDDic!=null)
		{
			cDDic.clear();
			
			cDDic.ensureCapacity(len);
		}
		else
		{
			cDDic=new IntObjectMap<CDConfig>(len);
		}
		
		for(int i=0;i<len;++i)
		{
			gconfig=new GCDConfig();
			gconfig.readBytesSimple(stream);
			gcDDic.put(gconfig.id,gconfig);
			cDDic.put(gconfig.id,gconfig);
		}
	}
	
	/// <summary>
	/// Fills gcharacterDic and the inherited characterDic, keyed by id. A reload keeps the same map
	/// objects and replaces their contents.
	/// </summary>
	protected override void readCharacter(BytesReadStream stream)
	{
		/// <summary>
		/// 角色
		/// </summary>
		GCharacterConfig gconfig;
		int len=stream.readLen();
		
		if(gcharacterDic!=null)
		{
			gcharacterDic.clear();
			
			gcharacterDic.ensureCapacity(len);
		}
		else
		{
			gcharacterDic=new IntObjectMap<GCharacterConfig>(len);
		}
		
		if(characterDic!=null)
		{
			characterDic.clear();
			
			characterDic.ensureCapacity(len);
		}
		else
		{
			characterDic=new IntObjectMap<CharacterConfig>(len);
		}
		
		for(int i=0;i<len;++i)
		{
			gconfig=new GCharacterConfig();
			gconfig.readBytesSimple(stream);
			gcharacterDic.put(gconfig.id,gconfig);
			characterDic.put(gconfig.id,gconfig);
		}
	}
	
	/// <summary>
	/// Array-backed table indexed by id in both gfunctionDic and the inherited functionDic. Both
	/// arrays are recreated on every call.
	/// </summary>
	protected override void readFunction(BytesReadStream stream)
	{
		/// <summary>
		/// 功能开放
		/// </summary>
		GFunctionConfig gconfig;
		int len=stream.readLen();
		int maxID=stream.readLen();
		
		gfunctionDic=new GFunctionConfig[maxID];
		functionDic=new FunctionConfig[maxID];
		
		for(int i=0;i<len;++i)
		{
			gconfig=new GFunctionConfig();
			gconfig.readBytesSimple(stream);
			gfunctionDic[gconfig.id]=gconfig;
			functionDic[gconfig.id]=gconfig;
		}
	}
	
	/// <summary>
	/// Array-backed table indexed by id in both ginfoCodeDic and the inherited infoCodeDic. It
	/// reads the count and then the array size, in that order.
	/// </summary>
	protected override void readInfoCode(BytesReadStream stream)
	{
		/// <summary>
		/// 提示代号
		/// </summary>
		GInfoCodeConfig gconfig;
		int len=stream.readLen();
		int maxID=stream.readLen();
		
		ginfoCodeDic=new GInfoCodeConfig[maxID];
		infoCodeDic=new InfoCodeConfig[maxID];
		
		for(int i=0;i<len;++i)
		{
			gconfig=new GInfoCodeConfig();
			gconfig.readBytesSimple(stream);
			ginfoCodeDic[gconfig.id]=gconfig;
			infoCodeDic[gconfig.id]=gconfig;
		}
	}
	
	/// <summary>
	/// Not an override, and it fills only gmeleeScoreDic; no inherited map is touched. Records are
	/// keyed by id.
	/// </summary>
	protected void readMeleeScore(BytesReadStream stream)
	{
		/// <summary>
		/// 段位分数
		/// </summary>
		GMeleeScoreConfig gconfig;
		// The count still has to be read and every record consumed, even though only one map is
		// filled, so the stream stays aligned for the next reader.
		int len=stream.readLen();
		
		if(gmeleeScoreDic!=null)
		{
			gmeleeScoreDic.clear();
			
			gmeleeScoreDic.ensureCapacity(len);
		}
		else
		{
			gmeleeScoreDic=new IntObjectMap<GMeleeScoreConfig>(len);
		}
		
		for(int i=0;i<len;++i)
		{
			gconfig=new GMeleeScoreConfig();
			gconfig.readBytesSimple(stream);
			gmeleeScoreDic.put(gconfig.id,gconfig);
		}
	}
	
	/// <summary>
	/// Fills only gmeleeScoreLevelDic, keyed by id, using the same clear-or-create step as the
	/// other map readers.
	/// </summary>
	protected void readMeleeScoreLevel(BytesReadStream stream)
	{
		/// <summary>
		/// 段位等级
		/// </summary>
		GMeleeScoreLevelConfig gconfig;
		int len=stream.readLen();
		
		if(gmeleeScoreLevelDic!=null)
		{
			gmeleeScoreLevelDic.clear();
			
			gmeleeScoreLevelDic.ensureCapacity(len);
		}
		else
		{
			gmeleeScoreLevelDic=new IntObjectMap<GMeleeScoreLevelConfig>(len);
		}
		
		for(int i=0;i<len;++i)
		{
			gconfig=new GMeleeScoreLevelConfig();
			gconfig.readBytesSimple(stream);
			gmeleeScoreLevelDic.put(gconfig.id,gconfig);
		}
	}
	
	/// <summary>
	/// Fills only gmeleeScoreTitleDic, keyed by id. It does not override a base reader.
	/// </summary>
	protected void readMeleeScoreTitle(BytesReadStream stream)
	{
		/// <summary>
		/// 段位称号
		/// </summary>
		GMeleeScoreTitleConfig gconfig;
		int len=stream.readLen();
		
		if(gmeleeScoreTitleDic!=null)
		{
			gmeleeScoreTitleDic.clear();
			
			gmeleeScoreTitleDic.ensureCapacity(len);
		}
		else
		{
			gmeleeScoreTitleDic=new IntObjectMap<GMeleeScoreTitleConfig>(len);
		}
		
		for(int i=0;i<len;++i)
		{
			gconfig=new GMeleeScoreTitleConfig();
			gconfig.readBytesSimple(stream);
			gmeleeScoreTitleDic.put(gconfig.id,gconfig);
		}
	}
	
	/// <summary>
	/// Fills gmodelDic and the inherited modelDic with model records keyed by id.
	/// </summary>
	protected override void readModel(BytesReadStream stream)
	{
		/// <summary>
		/// 模型外观
		/// </summary>
		GModelConfig gconfig;
		int len=stream.readLen();
		
		if(gmodelDic!=null)
		{
			gmodelDic.clear();
			
			gmodelDic.ensureCapacity(len);
		}
		else
		{
			gmodelDic=new IntObjectMap<GModelConfig>(len);
		}
		
		if(modelDic!=null)
		{
			modelDic.clear();
			
			modelDic.ensureCapacity(len);
		}
		else
		{
			modelDic=new IntObjectMap<ModelConfig>(len);
		}
		
		for(int i=0;i<len;++i)
		{
			gconfig=new GModelConfig();
			gconfig.readBytesSimple(stream);
			gmodelDic.put(gconfig.id,gconfig);
			modelDic.put(gconfig.id,gconfig);
		}
	}
	
	/// <summary>
	/// Fills gmodelActionDic and the inherited modelActionDic with GModelMotionConfig records,
	/// keyed by id and motionID packed into a long.
	/// </summary>
	protected override void readModelAction(BytesReadStream stream)
	{
		/// <summary>
		/// 模型动作
		/// </summary>
		GModelMotionConfig gconfig;
		int len=stream.readLen();
		
		if(gmodelActionDic!=null)
		{
			gmodelActionDic.clear();
			
			gmodelActionDic.ensureCapacity(len);
		}
		else
		{
			gmodelActionDic=new LongObjectMap<GModelMotionConfig>(len);
		}
		
		if(modelActionDic!=null)
		{
			modelActionDic.clear();
			
			modelActionDic.ensureCapacity(len);
		}
		else
		{
			modelActionDic=new LongObjectMap<ModelMotionConfig>(len);
		}
		
		for(int i=0;i<len;++i)
		{
			gconfig=new GModelMotionConfig();
			gconfig.readBytesSimple(stream);
			// The 32-bit shift puts id in the upper half and motionID in the lower half. Id 5 with
			// motionID 7 gives 5*4294967296+7 = 21474836487. Keys stay distinct while motionID is
			// non-negative and fits in 32 bits.
			gmodelActionDic.put(((long)gconfig.id<<32)|gconfig.motionID,gconfig);
			modelActionDic.put(((long)gconfig.id<<32)|gconfig.motionID,gconfig);
		}
	}
	
	/// <summary>
	/// Fills groleLevelDic and the inherited roleLevelDic. Unlike most tables, records are keyed by
	/// level, not by id.
	/// </summary>
	protected override void readRoleLevel(BytesReadStream stream)
	{
		/// <summary>
		/// 角色等级
		/// </summary>
		GRoleLevelConfig gconfig;
		int len=stream.readLen();
		
		if(groleLevelDic!=null)
		{
			groleLevelDic.clear();
			
			groleLevelDic.ensureCapacity(len);
		}
		else
		{
			groleLevelDic=new IntObjectMap<GRoleLevelConfig>(len);
		}
		
		if(roleLevelDic!=null)
		{
			roleLevelDic.clear();
			
			roleLevelDic.ensureCapacity(len);
		}
		else
		{
			roleLevelDic=new IntObjectMap<RoleLevelConfig>(len);
		}
		
		for(int i=0;i<len;++i)
		{
			gconfig=new GRoleLevelConfig();
			gconfig.readBytesSimple(stream);
			// A level number is the direct lookup key. Two records with the same level would share
			// one key.
			groleLevelDic.put(gconfig.level,gconfig);
			roleLevelDic.put(gconfig.level,gconfig);
		}
	}
	
	/// <summary>
	/// Fills gsceneDic and the inherited sceneDic with scene records keyed by id.
	/// </summary>
	protected override void readScene(BytesReadStream stream)
	{
		/// <summary>
		/// 场景
		/// </summary>
		GSceneConfig gconfig;
		int len=stream.readLen();
		
		if(gsceneDic!=null)
		{
			gsceneDic.clear();
			
			gsceneDic.ensureCapacity(len);
		}
		else
		{
			gsceneDic=new IntObjectMap<GSceneConfig>(len);
		}
		
		if(sceneDic!=null)
		{
			sceneDic.clear();
			
			sceneDic.ensureCapacity(len);
		}
		else
		{
			sceneDic=new IntObjectMap<SceneConfig>(len);
		}
		
		for(int i=0;i<len;++i)
		{
			gconfig=new GSceneConfig();
			gconfig.readBytesSimple(stream);
			gsceneDic.put(gconfig.id,gconfig);
			sceneDic.put(gconfig.id,gconfig);
		}
	}
	
	/// <summary>
	/// Fills gskillDic and the inherited skillDic with skill records keyed by id.
	/// </summary>
	protected override void readSkill(BytesReadStream stream)
	{
		/// <summary>
		/// 技能1
		/// </summary>
		GSkillConfig gconfig;
		int len=stream.readLen();
		
		if(gskillDic!=null)
		{
			gskillDic.clear();
			
			gskillDic.ensureCapacity(len);
		}
		else
		{
			gskillDic=new IntObjectMap<GSkillConfig>(len);
		}
		
		if(skillDic!=null)
		{
			skillDic.clear();
			
			skillDic.ensureCapacity(len);
		}
		else
		{
			skillDic=new IntObjectMap<SkillConfig>(len);
		}
		
		for(int i=0;i<len;++i)
		{
			gconfig=new GSkillConfig();
			gconfig.readBytesSimple(stream);
			gskillDic.put(gconfig.id,gconfig);
			skillDic.put(gconfig.id,gconfig);
		}
	}
	
	/// <summary>
	/// Rebuilds the skill level table with the id-and-level long key in both maps.
	/// </summary>
	protected override void readSkillLevel(BytesReadStream stream)
	{
		/// <summary>
		/// 技能1等级
		/// </summary>
		GSkillLevelConfig gconfig;
		int len=stream.readLen();
		
		if(gskillLevelDic!=null)
		{
			gskillLevelDic.clear();
			
			gskillLevelDic.ensureCapacity(len);
		}
		else
		{
			gskillLevelDic=new LongObjectMap<GSkillLevelConfig>(len);
		}
		
		if(skillLevelDic!=null)
		{
			skillLevelDic.clear();
			
			skillLevelDic.ensureCapacity(len);
		}
		else
		{
			skillLevelDic=new LongObjectMap<SkillLevelConfig>(len);
		}
		
		for(int i=0;i<len;++i)
		{
			gconfig=new GSkillLevelConfig();
			gconfig.readBytesSimple(stream);
			// Skill id 1001 at level 3 gives 1001*65536+3 = 65601539. Level must stay below 65536
			// to keep keys unique.
			gskillLevelDic.put(((long)gconfig.id<<16)|gconfig.level,gconfig);
			skillLevelDic.put(((long)gconfig.id<<16)|gconfig.level,gconfig);
		}
	}
	
	/// <summary>
	/// Array-backed table indexed by id in gstatusDic and the inherited statusDic. A new array of
	/// length maxID is made on every load.
	/// </summary>
	protected override void readStatus(BytesReadStream stream)
	{
		/// <summary>
		/// 状态
		/// </summary>
		GStatusConfig gconfig;
		int len=stream.readLen();
		int maxID=stream.readLen();
		
		gstatusDic=new GStatusConfig[maxID];
		statusDic=new StatusConfig[maxID];
		
		for(int i=0;i<len;++i)
		{
			gconfig=new GStatusConfig();
			gconfig.readBytesSimple(stream);
			gstatusDic[gconfig.id]=gconfig;
			statusDic[gconfig.id]=gconfig;
		}
	}
	
	/// <summary>
	/// Fills only gtalentDic, keyed by id. It is not an override, and no inherited map is written.
	/// </summary>
	protected void readTalent(BytesReadStream stream)
	{
		/// <summary>
		/// 天赋
		/// </summary>
		GTalentConfig gconfig;
		int len=stream.readLen();
		
		if(gtalentDic!=null)
		{
			gtalentDic.clear();
			
			gtalentDic.ensureCapacity(len);
		}
		else
		{
			gtalentDic=new IntObjectMap<GTalentConfig>(len);
		}
		
		for(int i=0;i<len;++i)
		{
			gconfig=new GTalentConfig();
			gconfig.readBytesSimple(stream);
			gtalentDic.put(gconfig.id,gconfig);
		}
	}
	
	/// <summary>
	/// Fills only gtalentLevelDic, keyed by id and level packed with an 8-bit shift.
	/// </summary>
	protected void readTalentLevel(BytesReadStream stream)
	{
		/// <summary>
		/// 天赋等级
		/// </summary>
		GTalentLevelConfig gconfig;
		int len=stream.readLen();
		
		if(gtalentLevelDic!=null)
		{
			gtalentLevelDic.clear();
			
			gtalentLevelDic.ensureCapacity(len);
		}
		else
		{
			gtalentLevelDic=new LongObjectMap<GTalentLevelConfig>(len);
		}
		
		for(int i=0;i<len;++i)
		{
			gconfig=new GTalentLevelConfig();
			gconfig.readBytesSimple(stream);
			// Only 8 bits are reserved for level here, unlike the 16 used by the other level
			// tables. Id 4 at level 3 gives 4*256+3 = 1027, and levels must stay within 0 to 255.
			gtalentLevelDic.put(((long)gconfig.id<<8)|gconfig.level,gconfig);
		}
	}
	
	/// <summary>
	/// Fills only gtalentRankDic, keyed by characterID and rank rather than by id.
	/// </summary>
	protected void readTalentRank(BytesReadStream stream)
	{
		/// <summary>
		/// 天赋段位
		/// </summary>
		GTalentRankConfig gconfig;
		int len=stream.readLen();
		
		if(gtalentRankDic!=null)
		{
			gtalentRankDic.clear();
			
			gtalentRankDic.ensureCapacity(len);
		}
		else
		{
			gtalentRankDic=new LongObjectMap<GTalentRankConfig>(len);
		}
		
		for(int i=0;i<len;++i)
		{
			gconfig=new GTalentRankConfig();
			gconfig.readBytesSimple(stream);
			// CharacterID 12 with rank 2 gives 12*256+2 = 3074. Rank must fit in 8 bits, or it
			// overlaps the characterID part.
			gtalentRankDic.put(((long)gconfig.characterID<<8)|gconfig.rank,gconfig);
		}
	}
	
	/// <summary>
	/// Fills guIDic and the inherited uIDic with records keyed by id.
	/// </summary>
	protected override void readUI(BytesReadStream stream)
	{
		/// <summary>
		/// 界面
		/// </summary>
		GUIConfig gconfig;
		int len=stream.readLen();
		
		if(guIDic!=null)
		{
			guIDic.clear();
			
			guIDic.ensureCapacity(len);
		}
		else
		{
			guIDic=new IntObjectMap<GUIConfig>(len);
		}
		
		if(uIDic!=null)
		{
			uIDic.clear();
			
			uIDic.ensureCapacity(len);
		}
		else
		{
			uIDic=new IntObjectMap<UIConfig>(len);
		}
		
		for(int i=0;i<len;++i)
		{
			gconfig=new GUIConfig();
			gconfig.readBytesSimple(stream);
			guIDic.put(gconfig.id,gconfig);
			uIDic.put(gconfig.id,gconfig);
		}
	}
	
	/// <summary>
	/// Fills only gmeleeSeasonRewardDic, keyed by id, with no inherited counterpart.
	/// </summary>
	protected void readMeleeSeasonReward(BytesReadStream stream)
	{
		/// <summary>
		/// 段位赛赛季奖励
		/// </summary>
		GMeleeSeasonRewardConfig gconfig;
		int len=stream.readLen();
		
		if(gmeleeSeasonRewardDic!=null)
		{
			gmeleeSeasonRewardDic.clear();
			
			gmeleeSeasonRewardDic.ensureCapacity(len);
		}
		else
		{
			gmeleeSeasonRewardDic=new IntObjectMap<GMeleeSeasonRewardConfig>(len);
		}
		
		for(int i=0;i<len;++i)
		{
			gconfig=new GMeleeSeasonRewardConfig();
			gconfig.readBytesSimple(stream);
			gmeleeSeasonRewardDic.put(gconfig.id,gconfig);
		}
	}
	
	/// <summary>
	/// Array-backed table indexed by id in gtextDic and the inherited textDic. Ids must be below
	/// the maxID read from the stream.
	/// </summary>
	protected override void readText(BytesReadStream stream)
	{
		/// <summary>
		/// 文本
		/// </summary>
		GTextConfig gconfig;
		int len=stream.readLen();
		int maxID=stream.readLen();
		
		gtextDic=new GTextConfig[maxID];
		textDic=new TextConfig[maxID];
		
		for(int i=0;i<len;++i)
		{
			gconfig=new GTextConfig();
			gconfig.readBytesSimple(stream);
			gtextDic[gconfig.id]=gconfig;
			textDic[gconfig.id]=gconfig;
		}
	}
	
	/// <summary>
	/// Fills only gportraitDic, keyed by id. It is not an override.
	/// </summary>
	protected void readPortrait(BytesReadStream stream)
	{
		/// <summary>
		/// 关公像
		/// </summary>
		GPortraitConfig gconfig;
		int len=stream.readLen();
		
		if(gportraitDic!=null)
		{
			gportraitDic.clear();
			
			gportraitDic.ensureCapacity(len);
		}
		else
		{
			gportraitDic=new IntObjectMap<GPortraitConfig>(len);
		}
		
		for(int i=0;i<len;++i)
		{
			gconfig=new GPortraitConfig();
			gconfig.readBytesSimple(stream);
			gportraitDic.put(gconfig.id,gconfig);
		}
	}
	
	/// <summary>
	/// Fills only glotteryStuffDic, keyed by id. Existing contents are cleared before the new
	/// records go in.
	/// </summary>
	protected void readLotteryStuff(BytesReadStream stream)
	{
		/// <summary>
		/// 抽奖物品
		/// </summary>
		GLotteryStuffConfig gconfig;
		int len=stream.readLen();
		
		if(glotteryStuffDic!=null)
		{
			glotteryStuffDic.clear();
			
			glotteryStuffDic.ensureCapacity(len);
		}
		else
		{
			glotteryStuffDic=new IntObjectMap<GLotteryStuffConfig>(len);
		}
		
		for(int i=0;i<len;++i)
		{
			gconfig=new GLotteryStuffConfig();
			gconfig.readBytesSimple(stream);
			glotteryStuffDic.put(gconfig.id,gconfig);
		}
	}
	
	/// <summary>
	/// Fills gfacadeDic and the inherited facadeDic with records keyed by id.
	/// </summary>
	protected override void readFacade(BytesReadStream stream)
	{
		/// <summary>
		/// 外观层
		/// </summary>
		GFacadeConfig gconfig;
		int len=stream.readLen();
		
		if(gfacadeDic!=null)
		{
			gfacadeDic.clear();
			
			gfacadeDic.ensureCapacity(len);
		}
		else
		{
			gfacadeDic=new IntObjectMap<GFacadeConfig>(len);
		}
		
		if(facadeDic!=null)
		{
			facadeDic.clear();
			
			facadeDic.ensureCapacity(len);
		}
		else
		{
			facadeDic=new IntObjectMap<FacadeConfig>(len);
		}
		
		for(int i=0;i<len;++i)
		{
			gconfig=new GFacadeConfig();
			gconfig.readBytesSimple(stream);
			gfacadeDic.put(gconfig.id,gconfig);
			facadeDic.put(gconfig.id,gconfig);
		}
	}
	
	/// <summary>
	/// String-keyed table. It fills gmarkResourceDic and the inherited markResourceDic, both SMap
	/// instances, keyed by each record's url.
	/// </summary>
	protected override void readMarkResource(BytesReadStream stream)
	{
		/// <summary>
		/// 标记资源
		/// </summary>
		GMarkResourceConfig gconfig;
		int len=stream.readLen();
		
		if(gmarkResourceDic!=null)
		{
			gmarkResourceDic.clear();
			
			gmarkResourceDic.ensureCapacity(len);
		}
		else
		{
			gmarkResourceDic=new SMap<string,GMarkResourceConfig>(len);
		}
		
		if(markResourceDic!=null)
		{
			markResourceDic.clear();
			
			markResourceDic.ensureCapacity(len);
		}
		else
		{
			markResourceDic=new SMap<string,MarkResourceConfig>(len);
		}
		
		for(int i=0;i<len;++i)
		{
			gconfig=new GMarkResourceConfig();
			gconfig.readBytesSimple(stream);
			// Lookups use the url string, not a numeric id. The same string goes into both maps,
			// so they stay in step.
			gmarkResourceDic.put(gconfig.url,gconfig);
			markResourceDic.put(gconfig.url,gconfig);
		}
	}
	
	/// <summary>
	/// Fills gscenePlaceElementDic and the inherited scenePlaceElementDic, keyed by sceneID and
	/// instanceID packed into a long.
	/// </summary>
	protected override void readScenePlaceElement(BytesReadStream stream)
	{
		/// <summary>
		/// 场景放置单位
		/// </summary>
		GScenePlaceElementConfig gconfig;
		int len=stream.readLen();
		
		if(gscenePlaceElementDic!=null)
		{
			gscenePlaceElementDic.clear();
			
			gscenePlaceElementDic.ensureCapacity(len);
		}
		else
		{
			gscenePlaceElementDic=new LongObjectMap<GScenePlaceElementConfig>(len);
		}
		
		if(scenePlaceElementDic!=null)
		{
			scenePlaceElementDic.clear();
			
			scenePlaceElementDic.ensureCapacity(len);
		}
		else
		{
			scenePlaceElementDic=new LongObjectMap<ScenePlaceElementConfig>(len);
		}
		
		for(int i=0;i<len;++i)
		{
			gconfig=new GScenePlaceElementConfig();
			gconfig.readBytesSimple(stream);
			// SceneID goes in the upper 32 bits and instanceID in the lower. Scene 1 with instance
			// 20 gives 4294967296+20 = 4294967316. This lets the same instanceID appear in
			// different scenes.
			gscenePlaceElementDic.put(((long)gconfig.sceneID<<32)|gconfig.instanceID,gconfig);
			scenePlaceElementDic.put(((long)gconfig.sceneID<<32)|gconfig.instanceID,gconfig);
		}
	}
	
	/// <summary>
	/// Fills geffectDic and the inherited effectDic with effect records keyed by id.
	/// </summary>
	protected override void readEffect(BytesReadStream stream)
	{
		/// <summary>
		/// 特效展示
		/// </summary>
		GEffectConfig gconfig;
		int len=stream.readLen();
		
		if(geffectDic!=null)
		{
			geffectDic.clear();
			
			geffectDic.ensureCapacity(len);
		}
		else
		{
			geffectDic=new IntObjectMap<GEffectConfig>(len);
		}
		
		if(effectDic!=null)
		{
			effectDic.clear();
			
			effectDic.ensureCapacity(len);
		}
		else
		{
			effectDic=new IntObjectMap<EffectConfig>(len);
		}
		
		for(int i=0;i<len;++i)
		{
			gconfig=new GEffectConfig();
			gconfig.readBytesSimple(stream);
			geffectDic.put(gconfig.id,gconfig);
			effectDic.put(gconfig.id,gconfig);
		}
	}
	
	/// <summary>
	/// Fills gnPCDic and the inherited nPCDic with records keyed by id.
	/// </summary>
	protected override void readNPC(BytesReadStream stream)
	{
		/// <summary>
		/// NPC
		/// </summary>
		GNPCConfig gconfig;
		int len=stream.readLen();
		
		if(gnPCDic!=null)
		{
			gnPCDic.clear();
			
			gnPCDic.ensureCapacity(len);
		}
		else
		{
			gnPCDic=new IntObjectMap<GNPCConfig>(len);
		}
		
		if(nPCDic!=null)
		{
			nPCDic.clear();
			
			nPCDic.ensureCapacity(len);
		}
		else
		{
			nPCDic=new IntObjectMap<NPCConfig>(len);
		}
		
		for(int i=0;i<len;++i)
		{
			gconfig=new GNPCConfig();
			gconfig.readBytesSimple(stream);
			gnPCDic.put(gconfig.id,gconfig);
			nPCDic.put(gconfig.id,gconfig);
		}
	}
	
	/// <summary>
	/// Fills gavatarPartDic and the inherited avatarPartDic, keyed by type and id packed into a
	/// long.
	/// </summary>
	protected override void readAvatarPart(BytesReadStream stream)
	{
		/// <summary>
		/// 部分外观件
		/// </summary>
		GAvatarPartConfig gconfig;
		int len=stream.readLen();
		
		if(gavatarPartDic!=null)
		{
			gavatarPartDic.clear();
			
			gavatarPartDic.ensureCapacity(len);
		}
		else
		{
			gavatarPartDic=new LongObjectMap<GAvatarPartConfig>(len);
		}
		
		if(avatarPartDic!=null)
		{
			avatarPartDic.clear();
			
			avatarPartDic.ensureCapacity(len);
		}
		else
		{
			avatarPartDic=new LongObjectMap<AvatarPartConfig>(len);
		}
		
		for(int i=0;i<len;++i)
		{
			gconfig=new GAvatarPartConfig();
			gconfig.readBytesSimple(stream);
			// Here type takes the upper half and id the lower, the reverse of the id-first keys
			// elsewhere. Type 1 with id 9 gives 4294967296+9 = 4294967305.
			gavatarPartDic.put(((long)gconfig.type<<32)|gconfig.id,gconfig);
			avatarPartDic.put(((long)gconfig.type<<32)|gconfig.id,gconfig);
		}
	}
	
	/// <summary>
	/// Array-backed table indexed by id in gfunctionSwitchDic and the inherited functionSwitchDic.
	/// Both arrays are recreated on every load.
	/// </summary>
	protected override void readFunctionSwitch(BytesReadStream stream)
	{
		/// <summary>
		/// 功能开启
		/// </summary>
		GFunctionSwitchConfig gconfig;
		int len=stream.readLen();
		int maxID=stream.readLen();
		
		gfunctionSwitchDic=new GFunctionSwitchConfig[maxID];
		functionSwitchDic=new FunctionSwitchConfig[maxID];
		
		for(int i=0;i<len;++i)
		{
			gconfig=new GFunctionSwitchConfig();
			gconfig.readBytesSimple(stream);
			gfunctionSwitchDic[gconfig.id]=gconfig;
			functionSwitchDic[gconfig.id]=gconfig;
		}
	}
	
	/// <summary>
	/// Array-backed table held only in gcharacterBookDic. It is indexed by sid rather than by id.
	/// </summary>
	protected void readCharacterBook(BytesReadStream stream)
	{
		/// <summary>
		/// 角色图鉴
		/// </summary>
		GCharacterBookConfig gconfig;
		int len=stream.readLen();
		int maxID=stream.readLen();
		
		gcharacterBookDic=new GCharacterBookConfig[maxID];
		
		for(int i=0;i<len;++i)
		{
			gconfig=new GCharacterBookConfig();
			gconfig.readBytesSimple(stream);
			// MaxID bounds the sid values, so every sid must be below it or the store throws.
			gcharacterBookDic[gconfig.sid]=gconfig;
		}
	}
	
	/// <summary>
	/// Array-backed table indexed by id in gflowStepDic and the inherited flowStepDic.
	/// </summary>
	protected override void readFlowStep(BytesReadStream stream)
	{
		/// <summary>
		/// 流程步骤
		/// </summary>
		GFlowStepConfig gconfig;
		int len=stream.readLen();
		int maxID=stream.readLen();
		
		gflowStepDic=new GFlowStepConfig[maxID];
		flowStepDic=new FlowStepConfig[maxID];
		
		for(int i=0;i<len;++i)
		{
			gconfig=new GFlowStepConfig();
			gconfig.readBytesSimple(stream);
			gflowStepDic[gconfig.id]=gconfig;
			flowStepDic[gconfig.id]=gconfig;
		}
	}
	
	/// <summary>
	/// Fills gbattleDic and the inherited battleDic with records keyed by id.
	/// </summary>
	protected override void readBattle(BytesReadStream stream)
	{
		/// <summary>
		/// 战役
		/// </summary>
		GBattleConfig gconfig;
		int len=stream.readLen();
		
		if(gbattleDic!=null)
		{
			gbattleDic.clear();
			
			gbattleDic.ensureCapacity(len);
		}
		else
		{
			gbattleDic=new IntObjectMap<GBattleConfig>(len);
		}
		
		if(battleDic!=null)
		{
			battleDic.clear();
			
			battleDic.ensureCapacity(len);
		}
		else
		{
			battleDic=new IntObjectMap<BattleConfig>(len);
		}
		
		for(int i=0;i<len;++i)
		{
			gconfig=new GBattleConfig();
			gconfig.readBytesSimple(stream);
			gbattleDic.put(gconfig.id,gconfig);
			battleDic.put(gconfig.id,gconfig);
		}
	}
	
	/// <summary>
	/// Fills gsceneEffectDic and the inherited sceneEffectDic with records keyed by id.
	/// </summary>
	protected override void readSceneEffect(BytesReadStream stream)
	{
		/// <summary>
		/// 场景特效
		/// </summary>
		GSceneEffectConfig gconfig;
		int len=stream.readLen();
		
		if(gsceneEffectDic!=null)
		{
			gsceneEffectDic.clear();
			
			gsceneEffectDic.ensureCapacity(len);
		}
		else
		{
			gsceneEffectDic=new IntObjectMap<GSceneEffectConfig>(len);
		}
		
		if(sceneEffectDic!=null)
		{
			sceneEffectDic.clear();
			
			sceneEffectDic.ensureCapacity(len);
		}
		else
		{
			sceneEffectDic=new IntObjectMap<SceneEffectConfig>(len);
		}
		
		for(int i=0;i<len;++i)
		{
			gconfig=new GSceneEffectConfig();
			gconfig.readBytesSimple(stream);
			gsceneEffectDic.put(gconfig.id,gconfig);
			sceneEffectDic.put(gconfig.id,gconfig);
		}
	}
	
	/// <summary>
	/// Fills gskillProbDic and the inherited skillProbDic with records keyed by id.
	/// </summary>
	protected override void readSkillProb(BytesReadStream stream)
	{
		/// <summary>
		/// 技能概率
		/// </summary>
		GSkillProbConfig gconfig;
		int len=stream.readLen();
		
		if(gskillProbDic!=null)
		{
			gskillProbDic.clear();
			
			gskillProbDic.ensureCapacity(len);
		}
		else
		{
			gskillProbDic=new IntObjectMap<GSkillProbConfig>(len);
		}
		
		if(skillProbDic!=null)
		{
			skillProbDic.clear();
			
			skillProbDic.ensureCapacity(len);
		}
		else
		{
			skillProbDic=new IntObjectMap<SkillProbConfig>(len);
		}
		
		for(int i=0;i<len;++i)
		{
			gconfig=new GSkillProbConfig();
			gconfig.readBytesSimple(stream);
			gskillProbDic.put(gconfig.id,gconfig);
			skillProbDic.put(gconfig.id,gconfig);
		}
	}
	
	/// <summary>
	/// Fills gskillVarDic and the inherited skillVarDic with records keyed by id.
	/// </summary>
	protected override void readSkillVar(BytesReadStream stream)
	{
		/// <summary>
		/// 技能变量
		/// </summary>
		GSkillVarConfig gconfig;
		int len=stream.readLen();
		
		if(gskillVarDic!=null)
		{
			gskillVarDic.clear();
			
			gskillVarDic.ensureCapacity(len);
		}
		else
		{
			gskillVarDic=new IntObjectMap<GSkillVarConfig>(len);
		}
		
		if(skillVarDic!=null)
		{
			skillVarDic.clear();
			
			skillVarDic.ensureCapacity(len);
		}
		else
		{
			skillVarDic=new IntObjectMap<SkillVarConfig>(len);
		}
		
		for(int i=0;i<len;++i)
		{
			gconfig=new GSkillVarConfig();
			gconfig.readBytesSimple(stream);
			gskillVarDic.put(gconfig.id,gconfig);
			skillVarDic.put(gconfig.id,gconfig);
		}
	}
	
	/// <summary>
	/// Rebuilds the puppet level table with the 16-bit id-and-level long key in both maps.
	/// </summary>
	protected override void readPuppetLevel(BytesReadStream stream)
	{
		/// <summary>
		/// 傀儡等级
		/// </summary>
		GPuppetLevelConfig gconfig;
		int len=stream.readLen();
		
		if(gpuppetLevelDic!=null)
		{
			gpuppetLevelDic.clear();
			
			gpuppetLevelDic.ensureCapacity(len);
		}
		else
		{
			gpuppetLevelDic=new LongObjectMap<GPuppetLevelConfig>(len);
		}
		
		if(puppetLevelDic!=null)
		{
			puppetLevelDic.clear();
			
			puppetLevelDic.ensureCapacity(len);
		}
		else
		{
			puppetLevelDic=new LongObjectMap<PuppetLevelConfig>(len);
		}
		
		for(int i=0;i<len;++i)
		{
			gconfig=new GPuppetLevelConfig();
			gconfig.readBytesSimple(stream);
			// Puppet id 2 at level 10 gives 2*65536+10 = 131082.
			gpuppetLevelDic.put(((long)gconfig.id<<16)|gconfig.level,gconfig);
			puppetLevelDic.put(((long)gconfig.id<<16)|gconfig.level,gconfig);
		}
	}
	
	/// <summary>
	/// Fills gpuppetDic and the inherited puppetDic with records keyed by id.
	/// </summary>
	protected override void readPuppet(BytesReadStream stream)
	{
		/// <summary>
		/// 傀儡
		/// </summary>
		GPuppetConfig gconfig;
		int len=stream.readLen();
		
		if(gpuppetDic!=null)
		{
			gpuppetDic.clear();
			
			gpuppetDic.ensureCapacity(len);
		}
		else
		{
			gpuppetDic=new IntObjectMap<GPuppetConfig>(len);
		}
		
		if(puppetDic!=null)
		{
			puppetDic.clear();
			
			puppetDic.ensureCapacity(len);
		}
		else
		{
			puppetDic=new IntObjectMap<PuppetConfig>(len);
		}
		
		for(int i=0;i<len;++i)
		{
			gconfig=new GPuppetConfig();
			gconfig.readBytesSimple(stream);
			gpuppetDic.put(gconfig.id,gconfig);
			puppetDic.put(gconfig.id,gconfig);
		}
	}
	
	/// <summary>
	/// Fills gspecialMoveDic and the inherited specialMoveDic with records keyed by id.
	/// </summary>
	protected override void readSpecialMove(BytesReadStream stream)
	{
		/// <summary>
		/// 特殊移动
		/// </summary>
		GSpecialMoveConfig gconfig;
		int len=stream.readLen();
		
		if(gspecialMoveDic!=null)
		{
			gspecialMoveDic.clear();
			
			gspecialMoveDic.ensureCapacity(len);
		}
		else
		{
			gspecialMoveDic=new IntObjectMap<GSpecialMoveConfig>(len);
		}
		
		if(specialMoveDic!=null)
		{
			specialMoveDic.clear();
			
			specialMoveDic.ensureCapacity(len);
		}
		else
		{
			specialMoveDic=new IntObjectMap<SpecialMoveConfig>(len);
		}
		
		for(int i=0;i<len;++i)
		{
			gconfig=new GSpecialMoveConfig();
			gconfig.readBytesSimple(stream);
			gspecialMoveDic.put(gconfig.id,gconfig);
			specialMoveDic.put(gconfig.id,gconfig);
		}
	}
	
	/// <summary>
	/// Rebuilds the fight unit level table with the id-and-level long key in both maps. Level must
	/// fit in 16 bits.
	/// </summary>
	protected override void readFightUnitLevel(BytesReadStream stream)
	{
		/// <summary>
		/// 战斗组合属性等级
		/// </summary>
		GFightUnitLevelConfig gconfig;
		int len=stream.readLen();
		
		if(gfightUnitLevelDic!=null)
		{
			gfightUnitLevelDic.clear();
			
			gfightUnitLevelDic.ensureCapacity(len);
		}
		else
		{
			gfightUnitLevelDic=new LongObjectMap<GFightUnitLevelConfig>(len);
		}
		
		if(fightUnitLevelDic!=null)
		{
			fightUnitLevelDic.clear();
			
			fightUnitLevelDic.ensureCapacity(len);
		}
		else
		{
			fightUnitLevelDic=new LongObjectMap<FightUnitLevelConfig>(len);
		}
		
		for(int i=0;i<len;++i)
		{
			gconfig=new GFightUnitLevelConfig();
			gconfig.readBytesSimple(stream);
			gfightUnitLevelDic.put(((long)gconfig.id<<16)|gconfig.level,gconfig);
			fightUnitLevelDic.put(((long)gconfig.id<<16)|gconfig.level,gconfig);
		}
	}
	
	/// <summary>
	/// Fills gfightUnitDic and the inherited fightUnitDic with records keyed by id.
	/// </summary>
	protected override void readFightUnit(BytesReadStream stream)
	{
		/// <summary>
		/// 战斗组合属性
		/// </summary>
		GFightUnitConfig gconfig;
		int len=stream.readLen();
		
		if(gfightUnitDic!=null)
		{
			gfightUnitDic.clear();
			
			gfightUnitDic.ensureCapacity(len);
		}
		else
		{
			gfightUnitDic=new IntObjectMap<GFightUnitConfig>(len);
		}
		
		if(fightUnitDic!=null)
		{
			fightUnitDic.clear();
			
			fightUnitDic.ensureCapacity(len);
		}
		else
		{
			fightUnitDic=new IntObjectMap<FightUnitConfig>(len);
		}
		
		for(int i=0;i<len;++i)
		{
			gconfig=new GFightUnitConfig();
			gconfig.readBytesSimple(stream);
			gfightUnitDic.put(gconfig.id,gconfig);
			fightUnitDic.put(gconfig.id,gconfig);
		}
	}
	
	/// <summary>
	/// Fills gmodelMotionDic and the inherited modelMotionDic. Keys are built the same way as in
	/// readModelAction: id in the upper 32 bits, motionID in the lower.
	/// </summary>
	protected override void readModelMotion(BytesReadStream stream)
	{
		/// <summary>
		/// 模型动作
		/// </summary>
		GModelMotionConfig gconfig;
		int len=stream.readLen();
		
		if(gmodelMotionDic!=null)
		{
			gmodelMotionDic.clear();
			
			gmodelMotionDic.ensureCapacity(len);
		}
		else
		{
			gmodelMotionDic=new LongObjectMap<GModelMotionConfig>(len);
		}
		
		if(modelMotionDic!=null)
		{
			modelMotionDic.clear();
			
			modelMotionDic.ensureCapacity(len);
		}
		else
		{
			modelMotionDic=new LongObjectMap<ModelMotionConfig>(len);
		}
		
		for(int i=0;i<len;++i)
		{
			gconfig=new GModelMotionConfig();
			gconfig.readBytesSimple(stream);
			// Model id 3 with motionID 1 gives 3*4294967296+1 = 12884901889.
			gmodelMotionDic.put(((long)gconfig.id<<32)|gconfig.motionID,gconfig);
			modelMotionDic.put(((long)gconfig.id<<32)|gconfig.motionID,gconfig);
		}
	}
	
	/// <summary>
	/// Array-backed table indexed by id in gmotionDic and the inherited motionDic.
	/// </summary>
	protected override void readMotion(BytesReadStream stream)
	{
		/// <summary>
		/// 动作
		/// </summary>
		GMotionConfig gconfig;
		int len=stream.readLen();
		int maxID=stream.readLen();
		
		gmotionDic=new GMotionConfig[maxID];
		motionDic=new MotionConfig[maxID];
		
		for(int i=0;i<len;++i)
		{
			gconfig=new GMotionConfig();
			gconfig.readBytesSimple(stream);
			gmotionDic[gconfig.id]=gconfig;
			motionDic[gconfig.id]=gconfig;
		}
	}
	
	/// <summary>
	/// Array-backed table indexed by id in ginfoStringDic and the inherited infoStringDic.
	/// </summary>
	protected override void readInfoString(BytesReadStream stream)
	{
		/// <summary>
		/// 提示字符串
		/// </summary>
		GInfoStringConfig gconfig;
		int len=stream.readLen();
		int maxID=stream.readLen();
		
		ginfoStringDic=new GInfoStringConfig[maxID];
		infoStringDic=new InfoStringConfig[maxID];
		
		for(int i=0;i<len;++i)
		{
			gconfig=new GInfoStringConfig();
			gconfig.readBytesSimple(stream);
			ginfoStringDic[gconfig.id]=gconfig;
			infoStringDic[gconfig.id]=gconfig;
		}
	}
	
	/// <summary>
	/// Array-backed table indexed by id in gunitSpecialMoveTypeDic and the inherited
	/// unitSpecialMoveTypeDic.
	/// </summary>
	protected override void readUnitSpecialMoveType(BytesReadStream stream)
	{
		/// <summary>
		/// 角色战斗特殊形态
		/// </summary>
		GUnitSpecialMoveTypeConfig gconfig;
		int len=stream.readLen();
		int maxID=stream.readLen();
		
		gunitSpecialMoveTypeDic=new GUnitSpecialMoveTypeConfig[maxID];
		unitSpecialMoveTypeDic=new UnitSpecialMoveTypeConfig[maxID];
		
		for(int i=0;i<len;++i)
		{
			gconfig=new GUnitSpecialMoveTypeConfig();
			gconfig.readBytesSimple(stream);
			gunitSpecialMoveTypeDic[gconfig.id]=gconfig;
			unitSpecialMoveTypeDic[gconfig.id]=gconfig;
		}
	}
	
	/// <summary>
	/// Array-backed table kept only in gcharacterFightTypeDic. The maxID value must still be read
	/// to keep the stream aligned.
	/// </summary>
	protected void readCharacterFightType(BytesReadStream stream)
	{
		/// <summary>
		/// 角色战斗状态形态
		/// </summary>
		GCharacterFightTypeConfig gconfig;
		int len=stream.readLen();
		int maxID=stream.readLen();
		
		gcharacterFightTypeDic=new GCharacterFightTypeConfig[maxID];
		
		for(int i=0;i<len;++i)
		{
			gconfig=new GCharacterFightTypeConfig();
			gconfig.readBytesSimple(stream);
			gcharacterFightTypeDic[gconfig.id]=gconfig;
		}
	}
	
	/// <summary>
	/// Fills only gboxDic, keyed by id. It is not an override.
	/// </summary>
	protected void readBox(BytesReadStream stream)
	{
		/// <summary>
		/// 宝箱
		/// </summary>
		GBoxConfig gconfig;
		int len=stream.readLen();
		
		if(gboxDic!=null)
		{
			gboxDic.clear();
			
			gboxDic.ensureCapacity(len);
		}
		else
		{
			gboxDic=new IntObjectMap<GBoxConfig>(len);
		}
		
		for(int i=0;i<len;++i)
		{
			gconfig=new GBoxConfig();
			gconfig.readBytesSimple(stream);
			gboxDic.put(gconfig.id,gconfig);
		}
	}
	
	/// <summary>
	/// Fills only gchargeDic, keyed by id, with no inherited counterpart.
	/// </summary>
	protected void readCharge(BytesReadStream stream)
	{
		/// <summary>
		/// 充值
		/// </summary>
		GChargeConfig gconfig;
		int len=stream.readLen();
		
		if(gchargeDic!=null)
		{
			gchargeDic.clear();
			
			gchargeDic.ensureCapacity(len);
		}
		else
		{
			gchargeDic=new IntObjectMap<GChargeConfig>(len);
		}
		
		for(int i=0;i<len;++i)
		{
			gconfig=new GChargeConfig();
			gconfig.readBytesSimple(stream);
			gchargeDic.put(gconfig.id,gconfig);
		}
	}
	
	/// <summary>
	/// Fills gmonsterDic and the inherited monsterDic with records keyed by id.
	/// </summary>
	protected override void readMonster(BytesReadStream stream)
	{
		/// <summary>
		/// 怪物
		/// </summary>
		GMonsterConfig gconfig;
		int len=stream.readLen();
		
		if(gmonsterDic!=null)
		{
			gmonsterDic.clear();
			
			gmonsterDic.ensureCapacity(len);
		}
		else
		{
			gmonsterDic=new IntObjectMap<GMonsterConfig>(len);
		}
		
		if(monsterDic!=null)
		{
			monsterDic.clear();
			
			monsterDic.ensureCapacity(len);
		}
		else
		{
			monsterDic=new IntObjectMap<MonsterConfig>(len);
		}
		
		for(int i=0;i<len;++i)
		{
			gconfig=new GMonsterConfig();
			gconfig.readBytesSimple(stream);
			gmonsterDic.put(gconfig.id,gconfig);
			monsterDic.put(gconfig.id,gconfig);
		}
	}
	
	/// <summary>
	/// Fills gbuffGroupDic and the inherited buffGroupDic with records keyed by id.
	/// </summary>
	protected override void readBuffGroup(BytesReadStream stream)
	{
		/// <summary>
		/// buff组
		/// </summary>
		GBuffGroupConfig gconfig;
		int len=stream.readLen();
		
		if(gbuffGroupDic!=null)
		{
			gbuffGroupDic.clear();
			
			gbuffGroupDic.ensureCapacity(len);
		}
		else
		{
			gbuffGroupDic=new IntObjectMap<GBuffGroupConfig>(len);
		}
		
		if(buffGroupDic!=null)
		{
			buffGroupDic.clear();
			
			buffGroupDic.ensureCapacity(len);
		}
		else
		{
			buffGroupDic=new IntObjectMap<BuffGroupConfig>(len);
		}
		
		for(int i=0;i<len;++i)
		{
			gconfig=new GBuffGroupConfig();
			gconfig.readBytesSimple(stream);
			gbuffGroupDic.put(gconfig.id,gconfig);
			buffGroupDic.put(gconfig.id,gconfig);
		}
	}
	
	/// <summary>
	/// Fills gcDGroupDic and the inherited cDGroupDic with records keyed by id.
	/// </summary>
	protected override void readCDGroup(BytesReadStream stream)
	{
		/// <summary>
		/// 公共CD组
		/// </summary>
		GCDGroupConfig gconfig;
		int len=stream.readLen();
		
		if(gcDGroupDic!=null)
		{
			gcDGroupDic.clear();
			
			gcDGroupDic.ensureCapacity(len);
		}
		else
		{
			gcDGroupDic=new IntObjectMap<GCDGroupConfig>(len);
		}
		
		if(cDGroupDic!=null)
		{
			cDGroupDic.clear();
			
			cDGroupDic.ensureCapacity(len);
		}
		else
		{
			cDGroupDic=new IntObjectMap<CDGroupConfig>(len);
		}
		
		for(int i=0;i<len;++i)
		{
			gconfig=new GCDGroupConfig();
			gconfig.readBytesSimple(stream);
			gcDGroupDic.put(gconfig.id,gconfig);
			cDGroupDic.put(gconfig.id,gconfig);
		}
	}
	
	/// <summary>
	/// Fills gattackGroupDic and the inherited attackGroupDic with records keyed by id.
	/// </summary>
	protected override void readAttackGroup(BytesReadStream stream)
	{
		/// <summary>
		/// 攻击2组
		/// </summary>
		GAttackGroupConfig gconfig;
		int len=stream.readLen();
		
		if(gattackGroupDic!=null)
		{
			gattackGroupDic.clear();
			
			gattackGroupDic.ensureCapacity(len);
		}
		else
		{
			gattackGroupDic=new IntObjectMap<GAttackGroupConfig>(len);
		}
		
		if(attackGroupDic!=null)
		{
			attackGroupDic.clear();
			
			attackGroupDic.ensureCapacity(len);
		}
		else
		{
			attackGroupDic=new IntObjectMap<AttackGroupConfig>(len);
		}
		
		for(int i=0;i<len;++i)
		{
			gconfig=new GAttackGroupConfig();
			gconfig.readBytesSimple(stream);
			gattackGroupDic.put(gconfig.id,gconfig);
			attackGroupDic.put(gconfig.id,gconfig);
		}
	}
	
	/// <summary>
	/// Fills gskillGroupDic and the inherited skillGroupDic with records keyed by id.
	/// </summary>
	protected override void readSkillGroup(BytesReadStream stream)
	{
		/// <summary>
		/// 技能2组
		/// </summary>
		GSkillGroupConfig gconfig;
		int len=stream.readLen();
		
		if(gskillGroupDic!=null)
		{
			gskillGroupDic.clear();
			
			gskillGroupDic.ensureCapacity(len);
		}
		else
		{
			gskillGroupDic=new IntObjectMap<GSkillGroupConfig>(len);
		}
		
		if(skillGroupDic!=null)
		{
			skillGroupDic.clear();
			
			skillGroupDic.ensureCapacity(len);
		}
		else
		{
			skillGroupDic=new IntObjectMap<SkillGroupConfig>(len);
		}
		
		for(int i=0;i<len;++i)
		{
			gconfig=new GSkillGroupConfig();
			gconfig.readBytesSimple(stream);
			gskillGroupDic.put(gconfig.id,gconfig);
			skillGroupDic.put(gconfig.id,gconfig);
		}
	}
	
	/// <summary>
	/// Array-backed table held only in gunitSimpleAIStatusTypeDic, indexed by id. It is recreated
	/// on every call.
	/// </summary>
	protected void readUnitSimpleAIStatusType(BytesReadStream stream)
	{
		/// <summary>
		/// 战斗单位AI状态类型
		/// </summary>
		GUnitSimpleAIStatusTypeConfig gconfig;
		int len=stream.readLen();
		int maxID=stream.readLen();
		
		gunitSimpleAIStatusTypeDic=new GUnitSimpleAIStatusTypeConfig[maxID];
		
		for(int i=0;i<len;++i)
		{
			gconfig=new GUnitSimpleAIStatusTypeConfig();
			gconfig.readBytesSimple(stream);
			gunitSimpleAIStatusTypeDic[gconfig.id]=gconfig;
		}
	}
	
	/// <summary>
	/// Array-backed table indexed by id in gsceneTypeDic and the inherited sceneTypeDic.
	/// </summary>
	protected override void readSceneType(BytesReadStream stream)
	{
		/// <summary>
		/// 场景类型
		/// </summary>
		GSceneTypeConfig gconfig;
		int len=stream.readLen();
		int maxID=stream.readLen();
		
		gsceneTypeDic=new GSceneTypeConfig[maxID];
		sceneTypeDic=new SceneTypeConfig[maxID];
		
		for(int i=0;i<len;++i)
		{
			gconfig=new GSceneTypeConfig();
			gconfig.readBytesSimple(stream);
			gsceneTypeDic[gconfig.id]=gconfig;
			sceneTypeDic[gconfig.id]=gconfig;
		}
	}
	
	/// <summary>
	/// Fills grandomNameDic and the inherited randomNameDic with records keyed by id.
	/// </summary>
	protected override void readRandomName(BytesReadStream stream)
	{
		/// <summary>
		/// 随机名称
		/// </summary>
		GRandomNameConfig gconfig;
		int len=stream.readLen();
		
		if(grandomNameDic!=null)
		{
			grandomNameDic.clear();
			
			grandomNameDic.ensureCapacity(len);
		}
		else
		{
			grandomNameDic=new IntObjectMap<GRandomNameConfig>(len);
		}
		
		if(randomNameDic!=null)
		{
			randomNameDic.clear();
			
			randomNameDic.ensureCapacity(len);
		}
		else
		{
			randomNameDic=new IntObjectMap<RandomNameConfig>(len);
		}
		
		for(int i=0;i<len;++i)
		{
			gconfig=new GRandomNameConfig();
			gconfig.readBytesSimple(stream);
			grandomNameDic.put(gconfig.id,gconfig);
			randomNameDic.put(gconfig.id,gconfig);
		}
	}
	
	/// <summary>
	/// Rebuilds the skill step level table, keyed by id, step and level packed into one long, in
	/// both maps.
	/// </summary>
	protected override void readSkillStepLevel(BytesReadStream stream)
	{
		/// <summary>
		/// 技能阶段等级
		/// </summary>
		GSkillStepLevelConfig gconfig;
		int len=stream.readLen();
		
		if(gskillStepLevelDic!=null)
		{
			gskillStepLevelDic.clear();
			
			gskillStepLevelDic.ensureCapacity(len);
		}
		else
		{
			gskillStepLevelDic=new LongObjectMap<GSkillStepLevelConfig>(len);
		}
		
		if(skillStepLevelDic!=null)
		{
			skillStepLevelDic.clear();
			
			skillStepLevelDic.ensureCapacity(len);
		}
		else
		{
			skillStepLevelDic=new LongObjectMap<SkillStepLevelConfig>(len);
		}
		
		for(int i=0;i<len;++i)
		{
			gconfig=new GSkillStepLevelConfig();
			gconfig.readBytesSimple(stream);
			// Id takes the bits from 24 up, step bits 16 to 23, and level the low 16. Id 2, step
			// 1, level 5 gives 33554432+65536+5 = 33619973. Step must fit in 8 bits and level in
			// 16, or the fields overlap.
			gskillStepLevelDic.put(((long)gconfig.id<<24)|((long)gconfig.step<<16)|gconfig.level,gconfig);
			skillStepLevelDic.put(((long)gconfig.id<<24)|((long)gconfig.step<<16)|gconfig.level,gconfig);
		}
	}
	
	/// <summary>
	/// Rebuilds the skill step table, keyed by id and step packed into a long, in both maps.
	/// </summary>
	protected override void readSkillStep(BytesReadStream stream)
	{
		/// <summary>
		/// 技能阶段
		/// </summary>
		GSkillStepConfig gconfig;
		int len=stream.readLen();
		
		if(gskillStepDic!=null)
		{
			gskillStepDic.clear();
			
			gskillStepDic.ensureCapacity(len);
		}
		else
		{
			gskillStepDic=new LongObjectMap<GSkillStepConfig>(len);
		}
		
		if(skillStepDic!=null)
		{
			skillStepDic.clear();
			
			skillStepDic.ensureCapacity(len);
		}
		else
		{
			skillStepDic=new LongObjectMap<SkillStepConfig>(len);
		}
		
		for(int i=0;i<len;++i)
		{
			gconfig=new GSkillStepConfig();
			gconfig.readBytesSimple(stream);
			// Id 10 with step 3 gives 10*256+3 = 2563. This is the same 8-bit limit on step as in
			// the skill step level key.
			gskillStepDic.put(((long)gconfig.id<<8)|gconfig.step,gconfig);
			skillStepDic.put(((long)gconfig.id<<8)|gconfig.step,gconfig);
		}
	}
}
