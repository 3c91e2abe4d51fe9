// 该文件由工具自动生成,请勿手动修改

using ShineEngine;
using UnityEngine;

/// <summary>
/// 配置读取数据
/// </summary>
public class ConfigReadData
{
	/// <summary>
	/// 技能组字典
	/// </summary>
	public IntObjectMap<AttackGroupConfig> attackGroupDic;
	/// <summary>
	/// Buffer组字典
	/// </summary>
	public IntObjectMap<BuffGroupConfig> buffGroupDic;
	/// <summary>
	/// CD组字典
	/// </summary>
	public IntObjectMap<CDGroupConfig> cDGroupDic;
	/// <summary>
	/// Skill组字典
	/// </summary>
	public IntObjectMap<SkillGroupConfig> skillGroupDic;
	/// <summary>
	/// 攻击字典
	/// </summary>
	public IntObjectMap<AttackConfig> attackDic;
	/// <summary>
	/// Attack等级字典
	/// </summary>
	public LongObjectMap<AttackLevelConfig> attackLevelDic;
	/// <summary>
	/// 属性字典
	/// </summary>
	public AttributeConfig[] attributeDic;
	/// <summary>
	/// 属性影响字典
	/// </summary>
	public IntObjectMap<AttributeInfluenceConfig> attributeInfluenceDic;
	/// <summary>
	/// Buff字典
	/// </summary>
	public IntObjectMap<BuffConfig> buffDic;
	/// <summary>
	/// Buffer等级字典
	/// </summary>
	public LongObjectMap<BuffLevelConfig> buffLevelDic;
	/// <summary>
	/// 子弹字典
	/// </summary>
	public IntObjectMap<BulletConfig> bulletDic;
	/// <summary>
	/// 子弹等级字典
	/// </summary>
	public LongObjectMap<BulletLevelConfig> bulletLevelDic;
	/// <summary>
	/// 调用途径字典
	/// </summary>
	public CallWayConfig[] callWayDic;
	/// <summary>
	/// CD字典
	/// </summary>
	public IntObjectMap<CDConfig> cDDic;
	/// <summary>
	/// 登录角色字典
	/// </summary>
	public IntObjectMap<CharacterConfig> characterDic;
	/// <summary>
	/// func字典
	/// </summary>
	public FunctionConfig[] functionDic;
	/// <summary>
	/// 信息码字典
	/// </summary>
	public InfoCodeConfig[] infoCodeDic;
	/// <summary>
	/// 字符串字典
	/// </summary>
	public InfoStringConfig[] infoStringDic;
	/// <summary>
	/// 模型字典
	/// </summary>
	public IntObjectMap<ModelConfig> modelDic;
	/// <summary>
	/// 模型动作字典
	/// </summary>
	public LongObjectMap<ModelMotionConfig> modelActionDic;
	/// <summary>
	/// 角色等级字典
	/// </summary>
	public IntObjectMap<RoleLevelConfig> roleLevelDic;
	/// <summary>
	/// 场景字典
	/// </summary>
	public IntObjectMap<SceneConfig> sceneDic;
	/// <summary>
	/// Skill字典
	/// </summary>
	public IntObjectMap<SkillConfig> skillDic;
	/// <summary>
	/// Skill等级字典
	/// </summary>
	public LongObjectMap<SkillLevelConfig> skillLevelDic;
	/// <summary>
	/// 状态数据字典
	/// </summary>
	public StatusConfig[] statusDic;
	/// <summary>
	/// UI字典
	/// </summary>
	public IntObjectMap<UIConfig> uIDic;
	/// <summary>
	/// 文本字典
	/// </summary>
	public TextConfig[] textDic;
	/// <summary>
	/// 部件组件
	/// </summary>
	public IntObjectMap<FacadeConfig> facadeDic;
	/// <summary>
	/// 标记资源字典
	/// </summary>
	public SMap<string,MarkResourceConfig> markResourceDic;
	/// <summary>
	/// 场景内置物件集
	/// </summary>
	public LongObjectMap<ScenePlaceElementConfig> scenePlaceElementDic;
	/// <summary>
	/// 特效字典
	/// </summary>
	public IntObjectMap<EffectConfig> effectDic;
	/// <summary>
	/// 怪物字典
	/// </summary>
	public IntObjectMap<MonsterConfig> monsterDic;
	/// <summary>
	/// NPC字典
	/// </summary>
	public IntObjectMap<NPCConfig> nPCDic;
	/// <summary>
	/// 部件化部件配置字典
	/// </summary>
	public LongObjectMap<AvatarPartConfig> avatarPartDic;
	/// <summary>
	/// 功能开关字典
	/// </summary>
	public FunctionSwitchConfig[] functionSwitchDic;
	/// <summary>
	/// 角色流程步字典
	/// </summary>
	public FlowStepConfig[] flowStepDic;
	/// <summary>
	/// 战斗奖励字典
	/// </summary>
	public IntObjectMap<BattleConfig> battleDic;
	/// <summary>
	/// 场景组件
	/// </summary>
	public IntObjectMap<SceneEffectConfig> sceneEffectDic;
	/// <summary>
	/// 技能概率字典
	/// </summary>
	public IntObjectMap<SkillProbConfig> skillProbDic;
	/// <summary>
	/// SkillVar字典
	/// </summary>
	public IntObjectMap<SkillVarConfig> skillVarDic;
	/// <summary>
	/// 傀儡等级字典
	/// </summary>
	public LongObjectMap<PuppetLevelConfig> puppetLevelDic;
	/// <summary>
	/// 傀儡字典
	/// </summary>
	public IntObjectMap<PuppetConfig> puppetDic;
	/// <summary>
	/// 特殊移动字典
	/// </summary>
	public IntObjectMap<SpecialMoveConfig> specialMoveDic;
	/// <summary>
	/// 战斗单位等级字典
	/// </summary>
	public LongObjectMap<FightUnitLevelConfig> fightUnitLevelDic;
	/// <summary>
	/// 战斗单位字典
	/// </summary>
	public IntObjectMap<FightUnitConfig> fightUnitDic;
	/// <summary>
	/// 单位移动类型
	/// </summary>
	public UnitMoveTypeConfig[] unitMoveTypeDic;
	/// <summary>
	/// 模型动作字典
	/// </summary>
	public LongObjectMap<ModelMotionConfig> modelMotionDic;
	/// <summary>
	/// 动作数据字典
	/// </summary>
	public MotionConfig[] motionDic;
	/// <summary>
	/// 角色移动类型
	/// </summary>
	public UnitSpecialMoveTypeConfig[] unitSpecialMoveTypeDic;
	/// <summary>
	/// 场景类型字典
	/// </summary>
	public SceneTypeConfig[] sceneTypeDic;
	/// <summary>
	/// 宠物字典
	/// </summary>
	public IntObjectMap<PetConfig> petDic;
	/// <summary>
	/// 随机名字
	/// </summary>
	public IntObjectMap<RandomNameConfig> randomNameDic;
	/// <summary>
	/// 技能阶段字典
	/// </summary>
	public LongObjectMap<SkillStepConfig> skillStepDic;
	/// <summary>
	/// 技能阶段等级字典
	/// </summary>
	public LongObjectMap<SkillStepLevelConfig> skillStepLevelDic;
	/// <summary>
	/// 模型挂点类型
	/// </summary>
	public ModelBindPosTypeConfig[] modelBindPosTypeDic;
	
	/// <summary>
	/// 读取字节流(完整读取)
	/// </summary>
	public virtual void readBytes(BytesReadStream stream)
	{
		// Tables are read strictly one after another from the same stream, and each reader
		// consumes its whole block before returning. The call order therefore has to match the
		// order in which the tables were written. Moving, adding or removing a single call shifts
		// every later reader onto the wrong bytes.
		readAttack(stream);
		readAttackGroup(stream);
		readAttackLevel(stream);
		readAttribute(stream);
		readAttributeInfluence(stream);
		readAvatarPart(stream);
		readBattle(stream);
		readBuff(stream);
		readBuffGroup(stream);
		readBuffLevel(stream);
		readBullet(stream);
		readBulletLevel(stream);
		readCD(stream);
		readCDGroup(stream);
		readCallWay(stream);
		readCharacter(stream);
		readEffect(stream);
		readFacade(stream);
		readFightUnit(stream);
		readFightUnitLevel(stream);
		readFlowStep(stream);
		readFunction(stream);
		readFunctionSwitch(stream);
		readInfoCode(stream);
		readInfoString(stream);
		readMarkResource(stream);
		readModel(stream);
		readModelBindPosType(stream);
		readModelMotion(stream);
		readMonster(stream);
		readMotion(stream);
		readNPC(stream);
		readPet(stream);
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
		readText(stream);
		readUI(stream);
		readUnitMoveType(stream);
		// This is the last table read here. Any bytes left after it stay in the stream for the
		// caller.
		readUnitSpecialMoveType(stream);
	}
	
	/// <summary>
	/// 读取字节流(单项)
	/// </summary>
	protected virtual void readAttack(BytesReadStream stream)
	{
		// The record count comes first in every table block. A count of zero leaves the map empty
		// but not null.
		var tLen=stream.readLen();
		
		// On a reload the existing map is cleared and kept instead of being replaced. Code that
		// already holds this map object sees the new records, and old entries do not survive.
		if(attackDic!=null)
		{
			attackDic.clear();
			attackDic.ensureCapacity(tLen);
		}
		else
		{
			// Only the first load creates the map. The record count is passed in as its starting
			// capacity.
			attackDic=new IntObjectMap<AttackConfig>(tLen);
		}
		
		for(int i=0;i<tLen;i++)
		{
			var tV=new AttackConfig();
			// Each record decodes its own fields and advances the stream past itself. A record
			// that reads more or fewer bytes than were written corrupts every record after it.
			tV.readBytesSimple(stream);
			// Keyed by the record's own id, not by its position in the stream.
			attackDic.put(tV.id,tV);
		}
	}
	
	/// <summary>
	/// 读取字节流(单项)
	/// </summary>
	protected virtual void readAttackLevel(BytesReadStream stream)
	{
		// Per-level records of the attack table, one entry per pair of id and level.
		var tLen=stream.readLen();
		
		if(attackLevelDic!=null)
		{
			attackLevelDic.clear();
			attackLevelDic.ensureCapacity(tLen);
		}
		else
		{
			attackLevelDic=new LongObjectMap<AttackLevelConfig>(tLen);
		}
		
		for(int i=0;i<tLen;i++)
		{
			var tV=new AttackLevelConfig();
			tV.readBytesSimple(stream);
			// The id is shifted into the high bits and the level fills the low 16 bits. For
			// example, id 3 and level 2 give 3*65536+2 = 196610. Keys stay distinct only while
			// level is between 0 and 65535.
			attackLevelDic.put((long)tV.id<<16|tV.level,tV);
		}
	}
	
	/// <summary>
	/// 读取字节流(单项)
	/// </summary>
	protected virtual void readAttribute(BytesReadStream stream)
	{
		// Array-backed tables carry two lengths. The first is the number of records that follow,
		// and the second is the length of the array to allocate.
		var tLen=stream.readLen();
		var tLen2=stream.readLen();
		
		// Array tables always get a new array, unlike the map tables that are cleared in place. A
		// reference to the old array keeps the old data after a reload.
		attributeDic=new AttributeConfig[tLen2];
		
		
		// The loop runs over the record count, not the array length, so the array can be longer
		// than the number of records.
		for(int i=0;i<tLen;i++)
		{
			var tV=new AttributeConfig();
			tV.readBytesSimple(stream);
			// The record's id is its array index, so every id must be below the second length, or
			// the store throws IndexOutOfRangeException. Slots with no record stay null. For
			// example, 3 records with ids 0, 2 and 5 in an array of length 6 leave slots 1, 3 and
			// 4 empty. A repeated id overwrites the earlier record.
			attributeDic[tV.id]=tV;
		}
	}
	
	/// <summary>
	/// 读取字节流(单项)
	/// </summary>
	protected virtual void readAttributeInfluence(BytesReadStream stream)
	{
		// Influence records share one int key built from two fields.
		var tLen=stream.readLen();
		
		if(attributeInfluenceDic!=null)
		{
			attributeInfluenceDic.clear();
			attributeInfluenceDic.ensureCapacity(tLen);
		}
		else
		{
			attributeInfluenceDic=new IntObjectMap<AttributeInfluenceConfig>(tLen);
		}
		
		for(int i=0;i<tLen;i++)
		{
			var tV=new AttributeInfluenceConfig();
			tV.readBytesSimple(stream);
			// The key packs vocation above firstID in a 32-bit int. For example, vocation 2 and
			// firstID 7 give 2*65536+7 = 131079. Lookups must build the key the same way, and
			// firstID must fit in 16 bits.
			attributeInfluenceDic.put(tV.vocation<<16|tV.firstID,tV);
		}
	}
	
	/// <summary>
	/// 读取字节流(单项)
	/// </summary>
	protected virtual void readBuff(BytesReadStream stream)
	{
		// Buff definitions, one per id. Their per-level data is read separately into buffLevelDic.
		var tLen=stream.readLen();
		
		if(buffDic!=null)
		{
			buffDic.clear();
			buffDic.ensureCapacity(tLen);
		}
		else
		{
			buffDic=new IntObjectMap<BuffConfig>(tLen);
		}
		
		for(int i=0;i<tLen;i++)
		{
			var tV=new BuffConfig();
			tV.readBytesSimple(stream);
			// Keyed by the record's own id.
			buffDic.put(tV.id,tV);
		}
	}
	
	/// <summary>
	/// 读取字节流(单项)
	/// </summary>
	protected virtual void readBuffLevel(BytesReadStream stream)
	{
		// Per-level buff records share the id-and-level key format of the attack levels.
		var tLen=stream.readLen();
		
		if(buffLevelDic!=null)
		{
			buffLevelDic.clear();
			buffLevelDic.ensureCapacity(tLen);
		}
		else
		{
			buffLevelDic=new LongObjectMap<BuffLevelConfig>(tLen);
		}
		
		for(int i=0;i<tLen;i++)
		{
			var tV=new BuffLevelConfig();
			tV.readBytesSimple(stream);
			// For example, id 120 at level 5 becomes 120*65536+5 = 7864325. The cast to long comes
			// before the shift, so large ids are not cut off at 32 bits.
			buffLevelDic.put((long)tV.id<<16|tV.level,tV);
		}
	}
	
	/// <summary>
	/// 读取字节流(单项)
	/// </summary>
	protected virtual void readBullet(BytesReadStream stream)
	{
		// Bullet definitions, keyed by id.
		var tLen=stream.readLen();
		
		if(bulletDic!=null)
		{
			bulletDic.clear();
			bulletDic.ensureCapacity(tLen);
		}
		else
		{
			bulletDic=new IntObjectMap<BulletConfig>(tLen);
		}
		
		for(int i=0;i<tLen;i++)
		{
			var tV=new BulletConfig();
			tV.readBytesSimple(stream);
			// Keyed by the record's own id.
			bulletDic.put(tV.id,tV);
		}
	}
	
	/// <summary>
	/// 读取字节流(单项)
	/// </summary>
	protected virtual void readBulletLevel(BytesReadStream stream)
	{
		// Per-level bullet records use the same 16-bit level packing.
		var tLen=stream.readLen();
		
		if(bulletLevelDic!=null)
		{
			bulletLevelDic.clear();
			bulletLevelDic.ensureCapacity(tLen);
		}
		else
		{
			bulletLevelDic=new LongObjectMap<BulletLevelConfig>(tLen);
		}
		
		for(int i=0;i<tLen;i++)
		{
			var tV=new BulletLevelConfig();
			tV.readBytesSimple(stream);
			// For example, id 1 and level 1 give 65537, which is the value a lookup must pass in.
			bulletLevelDic.put((long)tV.id<<16|tV.level,tV);
		}
	}
	
	/// <summary>
	/// 读取字节流(单项)
	/// </summary>
	protected virtual void readCallWay(BytesReadStream stream)
	{
		// Array table. It reads the record count first and then the array length.
		var tLen=stream.readLen();
		var tLen2=stream.readLen();
		
		// The array is replaced on every call.
		callWayDic=new CallWayConfig[tLen2];
		
		
		for(int i=0;i<tLen;i++)
		{
			var tV=new CallWayConfig();
			tV.readBytesSimple(stream);
			// The id must be a valid index below the array length.
			callWayDic[tV.id]=tV;
		}
	}
	
	/// <summary>
	/// 读取字节流(单项)
	/// </summary>
	protected virtual void readCD(BytesReadStream stream)
	{
		// CD definitions, keyed by id.
		var tLen=stream.readLen();
		
		if(cDDic!=null)
		{
			cDDic.clear();
			cDDic.ensureCapacity(tLen);
		}
		else
		{
			cDDic=new IntObjectMap<CDConfig>(tLen);
		}
		
		for(int i=0;i<tLen;i++)
		{
			var tV=new CDConfig();
			tV.readBytesSimple(stream);
			// Keyed by the record's own id.
			cDDic.put(tV.id,tV);
		}
	}

	/// <summary>
	/// 读取字节流(单项)
	/// </summary>
	protected virtual void readCharacter(BytesReadStream stream)
	{
		// Character records, keyed by id.
		var tLen=stream.readLen();
		
		if(characterDic!=null)
		{
			characterDic.clear();
			characterDic.ensureCapacity(tLen);
		}
		else
		{
			characterDic=new IntObjectMap<CharacterConfig>(tLen);
		}
		
		for(int i=0;i<tLen;i++)
		{
			var tV=new CharacterConfig();
			tV.readBytesSimple(stream);
			// Keyed by the record's own id.
			characterDic.put(tV.id,tV);
		}
	}
	
	/// <summary>
	/// 读取字节流(单项)
	/// </summary>
	protected virtual void readFunction(BytesReadStream stream)
	{
		// Array table. The second length sizes the array so that the highest id fits as an index.
		var tLen=stream.readLen();
		var tLen2=stream.readLen();
		
		functionDic=new FunctionConfig[tLen2];
		
		
		for(int i=0;i<tLen;i++)
		{
			var tV=new FunctionConfig();
			tV.readBytesSimple(stream);
			// The id is used directly as the index. Ids that are not present leave null slots,
			// which readers of this array must allow for.
			functionDic[tV.id]=tV;
		}
	}
	
	/// <summary>
	/// 读取字节流(单项)
	/// </summary>
	protected virtual void readInfoCode(BytesReadStream stream)
	{
		// Array table. It reads the record count first and then the array length.
		var tLen=stream.readLen();
		var tLen2=stream.readLen();
		
		infoCodeDic=new InfoCodeConfig[tLen2];
		
		
		for(int i=0;i<tLen;i++)
		{
			var tV=new InfoCodeConfig();
			tV.readBytesSimple(stream);
			// The id must be below the second length, and a repeated id overwrites the earlier
			// slot.
			infoCodeDic[tV.id]=tV;
		}
	}
	
	/// <summary>
	/// 读取字节流(单项)
	/// </summary>
	protected virtual void readInfoString(BytesReadStream stream)
	{
		// Array table. It reads the record count first and then the array length.
		var tLen=stream.readLen();
		var tLen2=stream.readLen();
		
		infoStringDic=new InfoStringConfig[tLen2];
		
		
		for(int i=0;i<tLen;i++)
		{
			var tV=new InfoStringConfig();
			tV.readBytesSimple(stream);
			// Records are stored at the index given by their id, not in stream order.
			infoStringDic[tV.id]=tV;
		}
	}
	
	/// <summary>
	/// 读取字节流(单项)
	/// </summary>
	protected virtual void readModel(BytesReadStream stream)
	{
		// Model definitions, keyed by id.
		var tLen=stream.readLen();
		
		if(modelDic!=null)
		{
			modelDic.clear();
			modelDic.ensureCapacity(tLen);
		}
		else
		{
			modelDic=new IntObjectMap<ModelConfig>(tLen);
		}
		
		for(int i=0;i<tLen;i++)
		{
			var tV=new ModelConfig();
			tV.readBytesSimple(stream);
			// Keyed by the record's own id.
			modelDic.put(tV.id,tV);
		}
	}
	
	/// <summary>
	/// 读取字节流(单项)
	/// </summary>
	protected virtual void readModelAction(BytesReadStream stream)
	{
		// Model-motion records keyed by a 64-bit pair of model id and motion id.
		var tLen=stream.readLen();
		
		if(modelActionDic!=null)
		{
			modelActionDic.clear();
			modelActionDic.ensureCapacity(tLen);
		}
		else
		{
			modelActionDic=new LongObjectMap<ModelMotionConfig>(tLen);
		}
		
		for(int i=0;i<tLen;i++)
		{
			var tV=new ModelMotionConfig();
			tV.readBytesSimple(stream);
			// The id takes the upper 32 bits and motionID the lower 32. For example, id 10 and
			// motionID 4 give 10*4294967296+4 = 42949672964. motionID has to be non-negative to
			// leave the upper half untouched.
			modelActionDic.put((long)tV.id<<32|tV.motionID,tV);
		}
	}
	
	/// <summary>
	/// 读取字节流(单项)
	/// </summary>
	protected virtual void readRoleLevel(BytesReadStream stream)
	{
		// Role level records, one per level.
		var tLen=stream.readLen();
		
		if(roleLevelDic!=null)
		{
			roleLevelDic.clear();
			roleLevelDic.ensureCapacity(tLen);
		}
		else
		{
			roleLevelDic=new IntObjectMap<RoleLevelConfig>(tLen);
		}
		
		for(int i=0;i<tLen;i++)
		{
			var tV=new RoleLevelConfig();
			tV.readBytesSimple(stream);
			// This table is keyed by level, not by an id field. A lookup for level 30 uses 30
			// directly.
			roleLevelDic.put(tV.level,tV);
		}
	}
	
	/// <summary>
	/// 读取字节流(单项)
	/// </summary>
	protected virtual void readScene(BytesReadStream stream)
	{
		// Scene definitions, keyed by id.
		var tLen=stream.readLen();
		
		if(sceneDic!=null)
		{
			sceneDic.clear();
			sceneDic.ensureCapacity(tLen);
		}
		else
		{
			sceneDic=new IntObjectMap<SceneConfig>(tLen);
		}
		
		for(int i=0;i<tLen;i++)
		{
			var tV=new SceneConfig();
			tV.readBytesSimple(stream);
			// Keyed by the record's own id.
			sceneDic.put(tV.id,tV);
		}
	}
	
	/// <summary>
	/// 读取字节流(单项)
	/// </summary>
	protected virtual void readSkill(BytesReadStream stream)
	{
		// Skill definitions, keyed by id. Levels and steps are read into separate tables.
		var tLen=stream.readLen();
		
		if(skillDic!=null)
		{
			skillDic.clear();
			skillDic.ensureCapacity(tLen);
		}
		else
		{
			skillDic=new IntObjectMap<SkillConfig>(tLen);
		}
		
		for(int i=0;i<tLen;i++)
		{
			var tV=new SkillConfig();
			tV.readBytesSimple(stream);
			// Keyed by the record's own id.
			skillDic.put(tV.id,tV);
		}
	}
	
	/// <summary>
	/// 读取字节流(单项)
	/// </summary>
	protected virtual void readSkillLevel(BytesReadStream stream)
	{
		// Per-level skill records, keyed by id and level.
		var tLen=stream.readLen();
		
		if(skillLevelDic!=null)
		{
			skillLevelDic.clear();
			skillLevelDic.ensureCapacity(tLen);
		}
		else
		{
			skillLevelDic=new LongObjectMap<SkillLevelConfig>(tLen);
		}
		
		for(int i=0;i<tLen;i++)
		{
			var tV=new SkillLevelConfig();
			tV.readBytesSimple(stream);
			// Same packing as the other level tables. For example, skill 1001 at level 3 gives
			// 1001*65536+3 = 65601539.
			skillLevelDic.put((long)tV.id<<16|tV.level,tV);
		}
	}
	
	/// <summary>
	/// 读取字节流(单项)
	/// </summary>
	protected virtual void readStatus(BytesReadStream stream)
	{
		// Array table. It reads the record count first and then the array length.
		var tLen=stream.readLen();
		var tLen2=stream.readLen();
		
		statusDic=new StatusConfig[tLen2];
		
		
		for(int i=0;i<tLen;i++)
		{
			var tV=new StatusConfig();
			tV.readBytesSimple(stream);
			// The id is the index, so it must stay below the second length.
			statusDic[tV.id]=tV;
		}
	}
	
	/// <summary>
	/// 读取字节流(单项)
	/// </summary>
	protected virtual void readUI(BytesReadStream stream)
	{
		// UI records, keyed by id.
		var tLen=stream.readLen();
		
		if(uIDic!=null)
		{
			uIDic.clear();
			uIDic.ensureCapacity(tLen);
		}
		else
		{
			uIDic=new IntObjectMap<UIConfig>(tLen);
		}
		
		for(int i=0;i<tLen;i++)
		{
			var tV=new UIConfig();
			tV.readBytesSimple(stream);
			// Keyed by the record's own id.
			uIDic.put(tV.id,tV);
		}
	}
	
	/// <summary>
	/// 读取字节流(单项)
	/// </summary>
	protected virtual void readText(BytesReadStream stream)
	{
		// Array table for text records. Ids may be sparse, which leaves null slots.
		var tLen=stream.readLen();
		var tLen2=stream.readLen();
		
		textDic=new TextConfig[tLen2];
		
		
		for(int i=0;i<tLen;i++)
		{
			var tV=new TextConfig();
			tV.readBytesSimple(stream);
			// The id must be below the second length. A repeated id keeps only the later record.
			textDic[tV.id]=tV;
		}
	}
	
	/// <summary>
	/// 读取字节流(单项)
	/// </summary>
	protected virtual void readFacade(BytesReadStream stream)
	{
		// Facade records, keyed by id.
		var tLen=stream.readLen();
		
		if(facadeDic!=null)
		{
			facadeDic.clear();
			facadeDic.ensureCapacity(tLen);
		}
		else
		{
			facadeDic=new IntObjectMap<FacadeConfig>(tLen);
		}
		
		for(int i=0;i<tLen;i++)
		{
			var tV=new FacadeConfig();
			tV.readBytesSimple(stream);
			// Keyed by the record's own id.
			facadeDic.put(tV.id,tV);
		}
	}
	
	/// <summary>
	/// 读取字节流(单项)
	/// </summary>
	protected virtual void readMarkResource(BytesReadStream stream)
	{
		// The only table here with string keys.
		var tLen=stream.readLen();
		
		if(markResourceDic!=null)
		{
			markResourceDic.clear();
			// Cleared and reused like the int-keyed maps, so existing references see the reloaded
			// entries.
			markResourceDic.ensureCapacity(tLen);
		}
		else
		{
			markResourceDic=new SMap<string,MarkResourceConfig>(tLen);
		}
		
		for(int i=0;i<tLen;i++)
		{
			var tV=new MarkResourceConfig();
			tV.readBytesSimple(stream);
			// Keyed by the record's url string. Two records with the same url share one key.
			markResourceDic.put(tV.url,tV);
		}
	}
	
	/// <summary>
	/// 读取字节流(单项)
	/// </summary>
	protected virtual void readScenePlaceElement(BytesReadStream stream)
	{
		// Placed scene elements, keyed by the pair of scene and instance.
		var tLen=stream.readLen();
		
		if(scenePlaceElementDic!=null)
		{
			scenePlaceElementDic.clear();
			scenePlaceElementDic.ensureCapacity(tLen);
		}
		else
		{
			scenePlaceElementDic=new LongObjectMap<ScenePlaceElementConfig>(tLen);
		}
		
		for(int i=0;i<tLen;i++)
		{
			var tV=new ScenePlaceElementConfig();
			tV.readBytesSimple(stream);
			// sceneID fills the upper 32 bits and instanceID the lower 32. For example, scene 2
			// and instance 7 give 2*4294967296+7 = 8589934599. Instance ids therefore only need to
			// be unique within one scene.
			scenePlaceElementDic.put((long)tV.sceneID<<32|tV.instanceID,tV);
		}
	}
	
	/// <summary>
	/// 读取字节流(单项)
	/// </summary>
	protected virtual void readEffect(BytesReadStream stream)
	{
		// Effect definitions, keyed by id.
		var tLen=stream.readLen();
		
		if(effectDic!=null)
		{
			effectDic.clear();
			effectDic.ensureCapacity(tLen);
		}
		else
		{
			effectDic=new IntObjectMap<EffectConfig>(tLen);
		}
		
		for(int i=0;i<tLen;i++)
		{
			var tV=new EffectConfig();
			tV.readBytesSimple(stream);
			// Keyed by the record's own id.
			effectDic.put(tV.id,tV);
		}
	}
	
	/// <summary>
	/// 读取字节流(单项)
	/// </summary>
	protected virtual void readMonster(BytesReadStream stream)
	{
		// Monster definitions, keyed by id.
		var tLen=stream.readLen();
		
		if(monsterDic!=null)
		{
			monsterDic.clear();
			monsterDic.ensureCapacity(tLen);
		}
		else
		{
			monsterDic=new IntObjectMap<MonsterConfig>(tLen);
		}
		
		for(int i=0;i<tLen;i++)
		{
			var tV=new MonsterConfig();
			tV.readBytesSimple(stream);
			// Keyed by the record's own id.
			monsterDic.put(tV.id,tV);
		}
	}
	
	/// <summary>
	/// 读取字节流(单项)
	/// </summary>
	protected virtual void readNPC(BytesReadStream stream)
	{
		// NPC definitions, keyed by id.
		var tLen=stream.readLen();
		
		if(nPCDic!=null)
		{
			nPCDic.clear();
			nPCDic.ensureCapacity(tLen);
		}
		else
		{
			nPCDic=new IntObjectMap<NPCConfig>(tLen);
		}
		
		for(int i=0;i<tLen;i++)
		{
			var tV=new NPCConfig();
			tV.readBytesSimple(stream);
			// Keyed by the record's own id.
			nPCDic.put(tV.id,tV);
		}
	}
	
	/// <summary>
	/// 读取字节流(单项)
	/// </summary>
	protected virtual void readAvatarPart(BytesReadStream stream)
	{
		// Avatar part records keyed by the pair of type and id.
		var tLen=stream.readLen();
		
		if(avatarPartDic!=null)
		{
			avatarPartDic.clear();
			avatarPartDic.ensureCapacity(tLen);
		}
		else
		{
			avatarPartDic=new LongObjectMap<AvatarPartConfig>(tLen);
		}
		
		for(int i=0;i<tLen;i++)
		{
			var tV=new AvatarPartConfig();
			tV.readBytesSimple(stream);
			// Here the type is the high half and the id the low half, the reverse of the level
			// tables. For example, type 1 and id 100 give 4294967296+100 = 4294967396.
			avatarPartDic.put((long)tV.type<<32|tV.id,tV);
		}
	}
	
	/// <summary>
	/// 读取字节流(单项)
	/// </summary>
	protected virtual void readFunctionSwitch(BytesReadStream stream)
	{
		// Array table. It reads the record count first and then the array length.
		var tLen=stream.readLen();
		var tLen2=stream.readLen();
		
		functionSwitchDic=new FunctionSwitchConfig[tLen2];
		
		
		for(int i=0;i<tLen;i++)
		{
			var tV=new FunctionSwitchConfig();
			tV.readBytesSimple(stream);
			// The id indexes the array directly and must be below the second length.
			functionSwitchDic[tV.id]=tV;
		}
	}
	
	/// <summary>
	/// 读取字节流(单项)
	/// </summary>
	protected virtual void readFlowStep(BytesReadStream stream)
	{
		// Array table for flow steps. It reads the record count first and then the array length.
		var tLen=stream.readLen();
		var tLen2=stream.readLen();
		
		flowStepDic=new FlowStepConfig[tLen2];
		
		
		for(int i=0;i<tLen;i++)
		{
			var tV=new FlowStepConfig();
			tV.readBytesSimple(stream);
			// The id must be below the second length. Unused ids stay null.
			flowStepDic[tV.id]=tV;
		}
	}
	
	/// <summary>
	/// 读取字节流(单项)
	/// </summary>
	protected virtual void readBattle(BytesReadStream stream)
	{
		// Battle records, keyed by id.
		var tLen=stream.readLen();
		
		if(battleDic!=null)
		{
			battleDic.clear();
			battleDic.ensureCapacity(tLen);
		}
		else
		{
			battleDic=new IntObjectMap<BattleConfig>(tLen);
		}
		
		for(int i=0;i<tLen;i++)
		{
			var tV=new BattleConfig();
			tV.readBytesSimple(stream);
			// Keyed by the record's own id.
			battleDic.put(tV.id,tV);
		}
	}
	
	/// <summary>
	/// 读取字节流(单项)
	/// </summary>
	protected virtual void readSceneEffect(BytesReadStream stream)
	{
		// Scene effect records, keyed by id.
		var tLen=stream.readLen();
		
		if(sceneEffectDic!=null)
		{
			sceneEffectDic.clear();
			sceneEffectDic.ensureCapacity(tLen);
		}
		else
		{
			sceneEffectDic=new IntObjectMap<SceneEffectConfig>(tLen);
		}
		
		for(int i=0;i<tLen;i++)
		{
			var tV=new SceneEffectConfig();
			tV.readBytesSimple(stream);
			// Keyed by the record's own id.
			sceneEffectDic.put(tV.id,tV);
		}
	}
	
	/// <summary>
	/// 读取字节流(单项)
	/// </summary>
	protected virtual void readSkillProb(BytesReadStream stream)
	{
		// Skill probability records, keyed by id.
		var tLen=stream.readLen();
		
		if(skillProbDic!=null)
		{
			skillProbDic.clear();
			skillProbDic.ensureCapacity(tLen);
		}
		else
		{
			skillProbDic=new IntObjectMap<SkillProbConfig>(tLen);
		}
		
		for(int i=0;i<tLen;i++)
		{
			var tV=new SkillProbConfig();
			tV.readBytesSimple(stream);
			// Keyed by the record's own id.
			skillProbDic.put(tV.id,tV);
		}
	}
	
	/// <summary>
	/// 读取字节流(单项)
	/// </summary>
	protected virtual void readSkillVar(BytesReadStream stream)
	{
		// SkillVar records, keyed by id.
		var tLen=stream.readLen();
		
		if(skillVarDic!=null)
		{
			skillVarDic.clear();
			skillVarDic.ensureCapacity(tLen);
		}
		else
		{
			skillVarDic=new IntObjectMap<SkillVarConfig>(tLen);
		}
		
		for(int i=0;i<tLen;i++)
		{
			var tV=new SkillVarConfig();
			tV.readBytesSimple(stream);
			// Keyed by the record's own id.
			skillVarDic.put(tV.id,tV);
		}
	}
	
	/// <summary>
	/// 读取字节流(单项)
	/// </summary>
	protected virtual void readPuppetLevel(BytesReadStream stream)
	{
		// Per-level puppet records, keyed by id and level.
		var tLen=stream.readLen();
		
		if(puppetLevelDic!=null)
		{
			puppetLevelDic.clear();
			puppetLevelDic.ensureCapacity(tLen);
		}
		else
		{
			puppetLevelDic=new LongObjectMap<PuppetLevelConfig>(tLen);
		}
		
		for(int i=0;i<tLen;i++)
		{
			var tV=new PuppetLevelConfig();
			tV.readBytesSimple(stream);
			// For example, id 4 at level 10 gives 4*65536+10 = 262154.
			puppetLevelDic.put((long)tV.id<<16|tV.level,tV);
		}
	}
	
	/// <summary>
	/// 读取字节流(单项)
	/// </summary>
	protected virtual void readPuppet(BytesReadStream stream)
	{
		// Puppet definitions, keyed by id.
		var tLen=stream.readLen();
		
		if(puppetDic!=null)
		{
			puppetDic.clear();
			puppetDic.ensureCapacity(tLen);
		}
		else
		{
			puppetDic=new IntObjectMap<PuppetConfig>(tLen);
		}
		
		for(int i=0;i<tLen;i++)
		{
			var tV=new PuppetConfig();
			tV.readBytesSimple(stream);
			// Keyed by the record's own id.
			puppetDic.put(tV.id,tV);
		}
	}

	/// <summary>
	/// 读取字节流(单项)
	/// </summary>
	protected virtual void readSpecialMove(BytesReadStream stream)
	{
		// Special move records, keyed by id.
		var tLen=stream.readLen();
		
		if(specialMoveDic!=null)
		{
			specialMoveDic.clear();
			specialMoveDic.ensureCapacity(tLen);
		}
		else
		{
			specialMoveDic=new IntObjectMap<SpecialMoveConfig>(tLen);
		}
		
		for(int i=0;i<tLen;i++)
		{
			var tV=new SpecialMoveConfig();
			tV.readBytesSimple(stream);
			// Keyed by the record's own id.
			specialMoveDic.put(tV.id,tV);
		}
	}
	
	/// <summary>
	/// 读取字节流(单项)
	/// </summary>
	protected virtual void readFightUnitLevel(BytesReadStream stream)
	{
		// Per-level fight unit records, keyed by id and level.
		var tLen=stream.readLen();
		
		if(fightUnitLevelDic!=null)
		{
			fightUnitLevelDic.clear();
			fightUnitLevelDic.ensureCapacity(tLen);
		}
		else
		{
			fightUnitLevelDic=new LongObjectMap<FightUnitLevelConfig>(tLen);
		}
		
		for(int i=0;i<tLen;i++)
		{
			var tV=new FightUnitLevelConfig();
			tV.readBytesSimple(stream);
			// Level occupies the low 16 bits. For example, id 7 at level 1 gives 458753.
			fightUnitLevelDic.put((long)tV.id<<16|tV.level,tV);
		}
	}
	
	/// <summary>
	/// 读取字节流(单项)
	/// </summary>
	protected virtual void readFightUnit(BytesReadStream stream)
	{
		// Fight unit definitions, keyed by id.
		var tLen=stream.readLen();
		
		if(fightUnitDic!=null)
		{
			fightUnitDic.clear();
			fightUnitDic.ensureCapacity(tLen);
		}
		else
		{
			fightUnitDic=new IntObjectMap<FightUnitConfig>(tLen);
		}
		
		for(int i=0;i<tLen;i++)
		{
			var tV=new FightUnitConfig();
			tV.readBytesSimple(stream);
			// Keyed by the record's own id.
			fightUnitDic.put(tV.id,tV);
		}
	}
	
	/// <summary>
	/// 读取字节流(单项)
	/// </summary>
	protected virtual void readUnitMoveType(BytesReadStream stream)
	{
		// Array table. It reads the record count first and then the array length.
		var tLen=stream.readLen();
		var tLen2=stream.readLen();
		
		unitMoveTypeDic=new UnitMoveTypeConfig[tLen2];
		
		
		for(int i=0;i<tLen;i++)
		{
			var tV=new UnitMoveTypeConfig();
			tV.readBytesSimple(stream);
			// The id indexes the array and must be below the second length.
			unitMoveTypeDic[tV.id]=tV;
		}
	}
	
	/// <summary>
	/// 读取字节流(单项)
	/// </summary>
	protected virtual void readModelMotion(BytesReadStream stream)
	{
		// Fills modelMotionDic from the stream, with the same key format used for modelActionDic.
		var tLen=stream.readLen();
		
		if(modelMotionDic!=null)
		{
			modelMotionDic.clear();
			modelMotionDic.ensureCapacity(tLen);
		}
		else
		{
			modelMotionDic=new LongObjectMap<ModelMotionConfig>(tLen);
		}
		
		for(int i=0;i<tLen;i++)
		{
			var tV=new ModelMotionConfig();
			tV.readBytesSimple(stream);
			// Upper 32 bits hold id and lower 32 hold motionID. For example, id 1 and motionID 0
			// give 4294967296.
			modelMotionDic.put((long)tV.id<<32|tV.motionID,tV);
		}
	}
	
	/// <summary>
	/// 读取字节流(单项)
	/// </summary>
	protected virtual void readMotion(BytesReadStream stream)
	{
		// Array table of motion records. It reads the record count first and then the array
		// length.
		var tLen=stream.readLen();
		var tLen2=stream.readLen();
		
		motionDic=new MotionConfig[tLen2];
		
		
		for(int i=0;i<tLen;i++)
		{
			var tV=new MotionConfig();
			tV.readBytesSimple(stream);
			// The id is the index. A repeated id overwrites the earlier slot.
			motionDic[tV.id]=tV;
		}
	}
	
	/// <summary>
	/// 读取字节流(单项)
	/// </summary>
	protected virtual void readUnitSpecialMoveType(BytesReadStream stream)
	{
		// Array table. It reads the record count first and then the array length.
		var tLen=stream.readLen();
		var tLen2=stream.readLen();
		
		unitSpecialMoveTypeDic=new UnitSpecialMoveTypeConfig[tLen2];
		
		
		for(int i=0;i<tLen;i++)
		{
			var tV=new UnitSpecialMoveTypeConfig();
			tV.readBytesSimple(stream);
			// The id must be below the second length.
			unitSpecialMoveTypeDic[tV.id]=tV;
		}
	}

	/// <summary>
	/// 读取字节流(单项)
	/// </summary>
	protected virtual void readBuffGroup(BytesReadStream stream)
	{
		// Buff group records, keyed by id.
		var tLen=stream.readLen();
		
		if(buffGroupDic!=null)
		{
			buffGroupDic.clear();
			buffGroupDic.ensureCapacity(tLen);
		}
		else
		{
			buffGroupDic=new IntObjectMap<BuffGroupConfig>(tLen);
		}
		
		for(int i=0;i<tLen;i++)
		{
			var tV=new BuffGroupConfig();
			tV.readBytesSimple(stream);
			// Keyed by the record's own id.
			buffGroupDic.put(tV.id,tV);
		}
	}
	
	/// <summary>
	/// 读取字节流(单项)
	/// </summary>
	protected virtual void readCDGroup(BytesReadStream stream)
	{
		// CD group records, keyed by id.
		var tLen=stream.readLen();
		
		if(cDGroupDic!=null)
		{
			cDGroupDic.clear();
			cDGroupDic.ensureCapacity(tLen);
		}
		else
		{
			cDGroupDic=new IntObjectMap<CDGroupConfig>(tLen);
		}
		
		for(int i=0;i<tLen;i++)
		{
			var tV=new CDGroupConfig();
			tV.readBytesSimple(stream);
			// Keyed by the record's own id.
			cDGroupDic.put(tV.id,tV);
		}
	}
	
	/// <summary>
	/// 读取字节流(单项)
	/// </summary>
	protected virtual void readSkillGroup(BytesReadStream stream)
	{
		// Skill group records, keyed by id.
		var tLen=stream.readLen();
		
		if(skillGroupDic!=null)
		{
			skillGroupDic.clear();
			skillGroupDic.ensureCapacity(tLen);
		}
		else
		{
			skillGroupDic=new IntObjectMap<SkillGroupConfig>(tLen);
		}
		
		for(int i=0;i<tLen;i++)
		{
			var tV=new SkillGroupConfig();
			tV.readBytesSimple(stream);
			// Keyed by the record's own id.
			skillGroupDic.put(tV.id,tV);
		}
	}
	
	/// <summary>
	/// 读取字节流(单项)
	/// </summary>
	protected virtual void readAttackGroup(BytesReadStream stream)
	{
		// Attack group records, keyed by id.
		var tLen=stream.readLen();
		
		if(attackGroupDic!=null)
		{
			attackGroupDic.clear();
			attackGroupDic.ensureCapacity(tLen);
		}
		else
		{
			attackGroupDic=new IntObjectMap<AttackGroupConfig>(tLen);
		}
		
		for(int i=0;i<tLen;i++)
		{
			var tV=new AttackGroupConfig();
			tV.readBytesSimple(stream);
			// Keyed by the record's own id.
			attackGroupDic.put(tV.id,tV);
		}
	}
	
	/// <summary>
	/// 读取字节流(单项)
	/// </summary>
	protected virtual void readSceneType(BytesReadStream stream)
	{
		// Array table of scene types. It reads the record count first and then the array length.
		var tLen=stream.readLen();
		var tLen2=stream.readLen();
		
		sceneTypeDic=new SceneTypeConfig[tLen2];
		
		
		for(int i=0;i<tLen;i++)
		{
			var tV=new SceneTypeConfig();
			tV.readBytesSimple(stream);
			// The id indexes the array and must be below the second length.
			sceneTypeDic[tV.id]=tV;
		}
	}
	
	/// <summary>
	/// 读取字节流(单项)
	/// </summary>
	protected virtual void readPet(BytesReadStream stream)
	{
		// Pet definitions, keyed by id.
		var tLen=stream.readLen();
		
		if(petDic!=null)
		{
			petDic.clear();
			petDic.ensureCapacity(tLen);
		}
		else
		{
			petDic=new IntObjectMap<PetConfig>(tLen);
		}
		
		for(int i=0;i<tLen;i++)
		{
			var tV=new PetConfig();
			tV.readBytesSimple(stream);
			// Keyed by the record's own id.
			petDic.put(tV.id,tV);
		}
	}
	
	/// <summary>
	/// 读取字节流(单项)
	/// </summary>
	protected virtual void readRandomName(BytesReadStream stream)
	{
		// Random name records, keyed by id.
		var tLen=stream.readLen();
		
		if(randomNameDic!=null)
		{
			randomNameDic.clear();
			randomNameDic.ensureCapacity(tLen);
		}
		else
		{
			randomNameDic=new IntObjectMap<RandomNameConfig>(tLen);
		}
		
		for(int i=0;i<tLen;i++)
		{
			var tV=new RandomNameConfig();
			tV.readBytesSimple(stream);
			// Keyed by the record's own id.
			randomNameDic.put(tV.id,tV);
		}
	}
	
	/// <summary>
	/// 读取字节流(单项)
	/// </summary>
	protected virtual void readSkillStep(BytesReadStream stream)
	{
		// Skill step records, keyed by skill id and step.
		var tLen=stream.readLen();
		
		if(skillStepDic!=null)
		{
			skillStepDic.clear();
			skillStepDic.ensureCapacity(tLen);
		}
		else
		{
			skillStepDic=new LongObjectMap<SkillStepConfig>(tLen);
		}
		
		for(int i=0;i<tLen;i++)
		{
			var tV=new SkillStepConfig();
			tV.readBytesSimple(stream);
			// Only 8 bits are left for the step, so steps must be 0 to 255. For example, id 1001
			// and step 2 give 1001*256+2 = 256258.
			skillStepDic.put((long)tV.id<<8|tV.step,tV);
		}
	}
	
	/// <summary>
	/// 读取字节流(单项)
	/// </summary>
	protected virtual void readSkillStepLevel(BytesReadStream stream)
	{
		// Per-level skill step records with a three-part key.
		var tLen=stream.readLen();
		
		if(skillStepLevelDic!=null)
		{
			skillStepLevelDic.clear();
			skillStepLevelDic.ensureCapacity(tLen);
		}
		else
		{
			skillStepLevelDic=new LongObjectMap<SkillStepLevelConfig>(tLen);
		}
		
		for(int i=0;i<tLen;i++)
		{
			var tV=new SkillStepLevelConfig();
			tV.readBytesSimple(stream);
			// The key packs id above bit 24, step into bits 16 to 23 and level into the low 16
			// bits. For example, id 5, step 1 and level 3 give 5*16777216+1*65536+3 = 83951619.
			// Step must stay below 256 and level below 65536.
			skillStepLevelDic.put((long)tV.id<<24|(long)tV.step<<16|tV.level,tV);
		}
	}
	
	/// <summary>
	/// 读取字节流(单项)
	/// </summary>
	protected virtual void readModelBindPosType(BytesReadStream stream)
	{
		// Array table of model bind position types, the last reader called by readBytes.
		var tLen=stream.readLen();
		var tLen2=stream.readLen();
		
		modelBindPosTypeDic=new ModelBindPosTypeConfig[tLen2];
		
		
		for(int i=0;i<tLen;i++)
		{
			var tV=new ModelBindPosTypeConfig();
			tV.readBytesSimple(stream);
			// The id is the index, so it must be below the second length. Ids that are not present
			// stay null.
			modelBindPosTypeDic[tV.id]=tV;
		}
	}

}
