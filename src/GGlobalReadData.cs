/*
 * Holds the game's global settings and fills them from one binary stream, along with the
 * engine-wide settings inherited from GlobalReadData. In the code shown, readBytes is the only
 * thing that sets these fields. It reads the stream in one fixed order, taking scalars with
 * readInt, readFloat, readBoolean or readUTF, and each int array as a length prefix followed by
 * that many ints. The stream layout follows the read order in readBytes, not the order in which
 * the fields are declared here, so the writer of the data and this reader must always change
 * together.
 */
using ShineEngine;

/// <summary>
/// Fields inherited from GlobalReadData, such as playerNameLength, cameraMinDistance,
/// defaultShowFps and levelMax, are assigned in readBytes alongside the fields declared below.
/// </summary>
public class GGlobalReadData:GlobalReadData
{
	/// <summary>
	/// Held as a float and read with readFloat, while the move speed bounds read just before it are
	/// read with readInt.
	/// </summary>
	public float jumpSpeedMin;
	
	public string damageNormalRes;
	
	public int defaultVocation;
	
	public int soloSceneID;
	
	/** 升级获得技能点 */
	public int levelUpSkillPoint;
	
	public int meleeOverAddExp;
	
	/// <summary>
	/// Set by readBytes from a length-prefixed run of ints. A length of zero gives an empty array,
	/// not null, so after readBytes this field, meleeClientScenes and meleeSingleScenes can be
	/// iterated without a null check.
	/// </summary>
	public int[] meleeScenes;
	
	public int meleePlayerNum;
	
	public string meleeSeasonCron;
	
	/** 开启等级 */
	public int meleeMinLevel;
	
	public int meleeMaxLevel;
	
	public int meleeRaceNum;
	
	public int meleeRaceNeedRank;
	
	public int meleeRaceResultNum;
	
	public int meleeMinTitle;
	
	public int meleeMaxTitle;
	
	public int meleeRankMinScore;
	
	public int meleeRankShowMaxNum;
	
	public int meleeRankEachPageShowNum;
	
	public int behindDamageAddPercent;
	
	public int lotteryStuffNum;
	
	/** 伤害值最小比 */
	public int damageValueMinPercent;
	
	/** 存钱ID */
	public int skillCunbuID;
	
	/** 存钱cdID */
	public int skillCunbuCDID;
	
	/** 存钱buff特效 */
	public int skillCunbuEffectID;
	
	/** 灰度图 现用的shader地址 */
	public string grayShaderMaterial;
	
	public int meleeProtectNum;
	
	/** 买英雄价格 */
	public int buyHerosPrice;
	
	/** 买英雄价格 */
	public int buyHerosAllPrice;
	
	/** 默认赛季结算奖励 */
	public int meleeSeasonDefaultReward;
	
	/** 默认皮肤 */
	public string defaultSkin;
	
	/** 切换给solo,melee场景到场景开始时间 */
	public int meleePreSceneLastTime;
	
	/** 局内复活immuneBuff */
	public int meleeReviveBuffID;
	
	/** 默认跳跃力度 */
	public float jumpForce;
	
	/// <summary>
	/// The three color arrays are read in the order normal, crit, cured, which is not their
	/// declaration order. Only the reads in readBytes fix where each one sits in the stream.
	/// </summary>
	public int[] critDamageColor;
	
	public int[] normalDamageColor;
	
	public int[] curedFontColor;
	
	/** 风墙ID */
	public int fengqiangProbID;
	
	/** 风墙战技 */
	public int fengqiangSkillID;
	
	public int meleeReviveTime;
	
	public int meleeBattleOverBuffID;
	
	/** 单机boss战 */
	public int soloBattleID;
	
	/** 炸弹人-堡垒 */
	public int bombPuppetID;
	
	/** 炸弹人-战技1 */
	public int bombSkillID;
	
	/** 炸弹人堡垒-战技1 */
	public int bombPuppetSkillID;
	
	/** 黑帮老大-第一阶段buff */
	public int heibanglaodaBuffID;
	
	/** 黑板老大第一阶段 */
	public int heibanglaodaFightUnitID;
	
	public int meleeMatchMaxTime;
	
	/** 黑帮老大第一阶段战技 */
	public int heibanglaodaSkill1ID;
	
	public int heibanglaodaSkill1AttackID;
	
	public int[] meleeClientScenes;
	
	public int[] meleeSingleScenes;
	
	/** 泰坦第一阶段防护单位 */
	public int taitanFightUnitID;
	
	public int taitanProtectBuffID;
	
	public int taitanProtectBuffCD;
	
	public int taitanProtectBuffPercent;
	
	/** 腊冥天使第一阶段 */
	public int angelFightUnitID;
	
	public int angelCantMoveBuffID;
	
	public int angelCantMoveBuffProbID;
	
	public int portraitNum;
	
	public int jianshengKanID;
	
	public int jianshengFengID;
	
	public int heibanglaodaID;
	
	public int zhadanrenID;
	
	public string detonateBombIcon;
	
	public int soloSkillPoint;
	
	public int cikeCunDiID;
	
	public int houziDaNaoTianGongID;
	
	public int houziBianChangBianCuID;
	
	/** 猴子变长变粗 */
	public int houziBianChangBianCuBuffID;
	
	/** Melee简易AI天赋权重 */
	public int meleeSimpleAITalentPercent;
	
	public int yemanrenShiShenBuffID;
	
	public int renzheDunShuBuffID;
	
	public int hanbingQiShiBaoLieJianBuffID;
	
	/** 炸弹人投放炸弹至引爆时间 */
	public int zhadanrenDetonateTime;
	
	public int talentLevelNum;
	
	/** 主城界面音乐 */
	public string mainUIMusic;

	/// <summary>
	/// Reads every value in one sequence, with no tags or per-field markers, and sets the inherited
	/// fields here itself rather than through base.readBytes. If a single read is added, removed or
	/// moved, every later value lands in the wrong field. For example, swapping the jumpForce and
	/// defaultShowFps reads would quietly exchange two floats of the same width and raise no error.
	/// </summary>
	public override void readBytes(BytesReadStream stream)
	{
		// The first values go to inherited fields, and the subclass's own fields begin with
		// defaultVocation. After that the two kinds stay interleaved, as with levelMax among the
		// solo and melee settings.
		playerNameLength=stream.readInt();
		pageToolShowCD=stream.readInt();
		posSendScale=stream.readFloat();
		directionSendScale=stream.readFloat();
		keepCurrentPercentAtMaxChange=stream.readBoolean();
		unitTurnXYSumMin=stream.readFloat();
		unitMovePosMaxDeviation=stream.readFloat();
		distanceCheckDeviation=stream.readFloat();
		attackSpeedMin=stream.readInt();
		attackSpeedMax=stream.readInt();
		castSpeedMin=stream.readInt();
		castSpeedMax=stream.readInt();
		hitRateArg0=stream.readFloat();
		critArg0=stream.readFloat();
		critDamageBaseRatio=stream.readFloat();
		bulletMaxLastTime=stream.readInt();
		sceneKeepTime=stream.readInt();
		attackScopeBackLength=stream.readFloat();
		attackScopeDefaultHeight=stream.readFloat();
		frameSyncCacheFrames=stream.readInt();
		wanderWaitTimeMin=stream.readInt();
		wanderWaitTimeMax=stream.readInt();
		wanderMoveRadius=stream.readFloat();
		preventNetDelayTime=stream.readInt();
		sceneLineNum=stream.readInt();
		bornTownID=stream.readInt();
		bornTownPosID=stream.readInt();
		matchWaitTime=stream.readInt();
		cameraMinDistance=stream.readFloat();
		cameraMaxDistance=stream.readFloat();
		camera25DAngle=stream.readFloat();
		cameraMinAxisXAngle=stream.readFloat();
		cameraMaxAxisXAngle=stream.readFloat();
		cameraTweenTime=stream.readFloat();
		cameraWheelSpeed=stream.readFloat();
		cameraDefaultDistance=stream.readFloat();
		cameraRotateSpeedX=stream.readFloat();
		cameraRotateSpeedY=stream.readFloat();
		cameraScaleSpeed=stream.readFloat();
		ownPlayerNum=stream.readInt();
		isNameUseAreaIDAsFront=stream.readBoolean();
		defaultVocation=stream.readInt();
		moveSpeedMin=stream.readInt();
		moveSpeedMax=stream.readInt();
		useMoveSpeedRatio=stream.readFloat();
		jumpSpeedMin=stream.readFloat();
		damageNormalRes=stream.readUTF();
		damageValueMinPercent=stream.readInt();
		behindDamageAddPercent=stream.readInt();
		defaultShowFps=stream.readFloat();
		jumpForce=stream.readFloat();
		// Every array is read the same way: readLen gives the count, the array is allocated at
		// exactly that size, and that many readInt calls fill it. A count of 3 reads 3 ints into
		// indices 0 to 2. The local alias refers to the same array, so writing through it fills
		// the field.
		int normalDamageColor_len=stream.readLen();
		normalDamageColor=new int[normalDamageColor_len];
		int[] normalDamageColor_values=normalDamageColor;
		for(int normalDamageColor_i=0;normalDamageColor_i<normalDamageColor_len;++normalDamageColor_i)
		{
			int normalDamageColor_values_k=stream.readInt();
			normalDamageColor_values[normalDamageColor_i]=normalDamageColor_values_k;
		}
		int critDamageColor_len=stream.readLen();
		critDamageColor=new int[critDamageColor_len];
		int[] critDamageColor_values=critDamageColor;
		for(int critDamageColor_i=0;critDamageColor_i<critDamageColor_len;++critDamageColor_i)
		{
			int critDamageColor_values_k=stream.readInt();
			critDamageColor_values[critDamageColor_i]=critDamageColor_values_k;
		}
		int curedFontColor_len=stream.readLen();
		curedFontColor=new int[curedFontColor_len];
		int[] curedFontColor_values=curedFontColor;
		for(int curedFontColor_i=0;curedFontColor_i<curedFontColor_len;++curedFontColor_i)
		{
			int curedFontColor_values_k=stream.readInt();
			curedFontColor_values[curedFontColor_i]=curedFontColor_values_k;
		}
		skillCunbuID=stream.readInt();
		skillCunbuCDID=stream.readInt();
		skillCunbuEffectID=stream.readInt();
		soloSceneID=stream.readInt();
		soloBattleID=stream.readInt();
		meleePlayerNum=stream.readInt();
		meleeMatchMaxTime=stream.readInt();
		meleeOverAddExp=stream.readInt();
		// Three scene ID lists follow one another: meleeScenes, meleeClientScenes and
		// meleeSingleScenes, each with its own length prefix. An empty list still leaves its zero
		// count in the stream, which keeps the reads that follow aligned.
		int meleeScenes_len=stream.readLen();
		meleeScenes=new int[meleeScenes_len];
		int[] meleeScenes_values=meleeScenes;
		for(int meleeScenes_i=0;meleeScenes_i<meleeScenes_len;++meleeScenes_i)
		{
			int meleeScenes_values_k=stream.readInt();
			meleeScenes_values[meleeScenes_i]=meleeScenes_values_k;
		}
		int meleeClientScenes_len=stream.readLen();
		meleeClientScenes=new int[meleeClientScenes_len];
		int[] meleeClientScenes_values=meleeClientScenes;
		for(int meleeClientScenes_i=0;meleeClientScenes_i<meleeClientScenes_len;++meleeClientScenes_i)
		{
			int meleeClientScenes_values_k=stream.readInt();
			meleeClientScenes_values[meleeClientScenes_i]=meleeClientScenes_values_k;
		}
		int meleeSingleScenes_len=stream.readLen();
		meleeSingleScenes=new int[meleeSingleScenes_len];
		int[] meleeSingleScenes_values=meleeSingleScenes;
		for(int meleeSingleScenes_i=0;meleeSingleScenes_i<meleeSingleScenes_len;++meleeSingleScenes_i)
		{
			int meleeSingleScenes_values_k=stream.readInt();
			meleeSingleScenes_values[meleeSingleScenes_i]=meleeSingleScenes_values_k;
		}
		meleePreSceneLastTime=stream.readInt();
		meleeReviveTime=stream.readInt();
		meleeSeasonCron=stream.readUTF();
		meleeSeasonDefaultReward=stream.readInt();
		meleeMinLevel=stream.readInt();
		meleeMaxLevel=stream.readInt();
		meleeMinTitle=stream.readInt();
		meleeMaxTitle=stream.readInt();
		meleeRaceNum=stream.readInt();
		meleeProtectNum=stream.readInt();
		meleeRaceResultNum=stream.readInt();
		meleeRaceNeedRank=stream.readInt();
		meleeRankMinScore=stream.readInt();
		meleeRankShowMaxNum=stream.readInt();
		meleeRankEachPageShowNum=stream.readInt();
		meleeReviveBuffID=stream.readInt();
		meleeBattleOverBuffID=stream.readInt();
		soloSkillPoint=stream.readInt();
		meleeSimpleAITalentPercent=stream.readInt();
		// levelMax is an inherited field, but it sits between the melee settings and
		// levelUpSkillPoint in the stream. Moving this read into the inherited block at the start
		// would change the layout the data must follow.
		levelMax=stream.readInt();
		levelUpSkillPoint=stream.readInt();
		lotteryStuffNum=stream.readInt();
		buyHerosPrice=stream.readInt();
		buyHerosAllPrice=stream.readInt();
		portraitNum=stream.readInt();
		talentLevelNum=stream.readInt();
		// These three strings are read back to back, so each read depends on readUTF taking
		// exactly the bytes of the string before it.
		grayShaderMaterial=stream.readUTF();
		defaultSkin=stream.readUTF();
		mainUIMusic=stream.readUTF();
		// From here to the end every value is an int except detonateBombIcon, which is read with
		// readUTF. The last read is hanbingQiShiBaoLieJianBuffID, and nothing after it in the
		// stream is consumed by this object.
		fengqiangProbID=stream.readInt();
		fengqiangSkillID=stream.readInt();
		bombPuppetID=stream.readInt();
		bombSkillID=stream.readInt();
		bombPuppetSkillID=stream.readInt();
		detonateBombIcon=stream.readUTF();
		zhadanrenID=stream.readInt();
		zhadanrenDetonateTime=stream.readInt();
		heibanglaodaID=stream.readInt();
		heibanglaodaBuffID=stream.readInt();
		heibanglaodaFightUnitID=stream.readInt();
		heibanglaodaSkill1ID=stream.readInt();
		heibanglaodaSkill1AttackID=stream.readInt();
		taitanFightUnitID=stream.readInt();
		taitanProtectBuffID=stream.readInt();
		taitanProtectBuffCD=stream.readInt();
		taitanProtectBuffPercent=stream.readInt();
		angelFightUnitID=stream.readInt();
		angelCantMoveBuffID=stream.readInt();
		angelCantMoveBuffProbID=stream.readInt();
		jianshengKanID=stream.readInt();
		jianshengFengID=stream.readInt();
		cikeCunDiID=stream.readInt();
		houziDaNaoTianGongID=stream.readInt();
		houziBianChangBianCuID=stream.readInt();
		houziBianChangBianCuBuffID=stream.readInt();
		yemanrenShiShenBuffID=stream.readInt();
		renzheDunShuBuffID=stream.readInt();
		hanbingQiShiBaoLieJianBuffID=stream.readInt();
	}
}
