/*
 * Stand-in for the maker's config export tool. It reads the readable config source res/config.txt
 * and writes res/config.bytes with the project's own BytesWriteStream, in exactly the order the
 * game reads it: the code version string (GCodeCheckRecord.configMD5), then the global block as
 * GGlobalReadData.readBytes reads it, then the tables as GConfigReadData.readBytes reads them.
 *
 * The schema below lists each value with its type: i int, sh short, by byte, f float, z bool,
 * S string, L long, D a key:value pair (DIntData); [x] is a list of x and [[x]] a list of lists.
 * A table is I (map by int key), L (map by long key), S (map by string) or A (array by its first
 * field, written with the array's length, the largest id plus one). In the source, a section
 * [Global] holds "name = value" lines; a section [Table] holds a header line naming the fields and
 * one row a line, cells split by "|"; lists split by ",", lists of lists by ";", pairs by ":",
 * bools are 1 or 0. A table without a section is written empty. Lines starting with # are notes.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using ShineEngine;

public static class ConfigExport
{
	/** the global block, in GGlobalReadData.readBytes order */
	private static readonly string Global=
		"playerNameLength:i pageToolShowCD:i posSendScale:f directionSendScale:f "+
		"keepCurrentPercentAtMaxChange:z unitTurnXYSumMin:f unitMovePosMaxDeviation:f "+
		"distanceCheckDeviation:f attackSpeedMin:i attackSpeedMax:i castSpeedMin:i castSpeedMax:i "+
		"hitRateArg0:f critArg0:f critDamageBaseRatio:f bulletMaxLastTime:i sceneKeepTime:i "+
		"attackScopeBackLength:f attackScopeDefaultHeight:f frameSyncCacheFrames:i "+
		"wanderWaitTimeMin:i wanderWaitTimeMax:i wanderMoveRadius:f preventNetDelayTime:i "+
		"sceneLineNum:i bornTownID:i bornTownPosID:i matchWaitTime:i cameraMinDistance:f "+
		"cameraMaxDistance:f camera25DAngle:f cameraMinAxisXAngle:f cameraMaxAxisXAngle:f "+
		"cameraTweenTime:f cameraWheelSpeed:f cameraDefaultDistance:f cameraRotateSpeedX:f "+
		"cameraRotateSpeedY:f cameraScaleSpeed:f ownPlayerNum:i isNameUseAreaIDAsFront:z "+
		"defaultVocation:i moveSpeedMin:i moveSpeedMax:i useMoveSpeedRatio:f jumpSpeedMin:f "+
		"damageNormalRes:S damageValueMinPercent:i behindDamageAddPercent:i defaultShowFps:f "+
		"jumpForce:f normalDamageColor:[i] critDamageColor:[i] curedFontColor:[i] skillCunbuID:i "+
		"skillCunbuCDID:i skillCunbuEffectID:i soloSceneID:i soloBattleID:i meleePlayerNum:i "+
		"meleeMatchMaxTime:i meleeOverAddExp:i meleeScenes:[i] meleeClientScenes:[i] "+
		"meleeSingleScenes:[i] meleePreSceneLastTime:i meleeReviveTime:i meleeSeasonCron:S "+
		"meleeSeasonDefaultReward:i meleeMinLevel:i meleeMaxLevel:i meleeMinTitle:i "+
		"meleeMaxTitle:i meleeRaceNum:i meleeProtectNum:i meleeRaceResultNum:i "+
		"meleeRaceNeedRank:i meleeRankMinScore:i meleeRankShowMaxNum:i meleeRankEachPageShowNum:i "+
		"meleeReviveBuffID:i meleeBattleOverBuffID:i soloSkillPoint:i "+
		"meleeSimpleAITalentPercent:i levelMax:i levelUpSkillPoint:i lotteryStuffNum:i "+
		"buyHerosPrice:i buyHerosAllPrice:i portraitNum:i talentLevelNum:i grayShaderMaterial:S "+
		"defaultSkin:S mainUIMusic:S fengqiangProbID:i fengqiangSkillID:i bombPuppetID:i "+
		"bombSkillID:i bombPuppetSkillID:i detonateBombIcon:S zhadanrenID:i "+
		"zhadanrenDetonateTime:i heibanglaodaID:i heibanglaodaBuffID:i heibanglaodaFightUnitID:i "+
		"heibanglaodaSkill1ID:i heibanglaodaSkill1AttackID:i taitanFightUnitID:i "+
		"taitanProtectBuffID:i taitanProtectBuffCD:i taitanProtectBuffPercent:i "+
		"angelFightUnitID:i angelCantMoveBuffID:i angelCantMoveBuffProbID:i jianshengKanID:i "+
		"jianshengFengID:i cikeCunDiID:i houziDaNaoTianGongID:i houziBianChangBianCuID:i "+
		"houziBianChangBianCuBuffID:i yemanrenShiShenBuffID:i renzheDunShuBuffID:i "+
		"hanbingQiShiBaoLieJianBuffID:i";

	/** the tables, in GConfigReadData.readBytes order: name, kind, then the fields of a row */
	private static readonly string[] Tables=
	{
		"Attack I id:i influenceType:[z] passDamage:z canCrit:z canDodge:z canReDamage:z groups:[i] "+
			"killShowType:i attackEffect:i attackGroundEffect:i hitEffect:i attackWeight:i "+
			"canAttackBlow:z canAttackDown:z canAttackLie:z",
		"AttackGroup I id:i",
		"AttackLevel L id:i level:sh scope:i scopeArgs:[f] maxTargetNum:i bullet:D damages:[[i]] "+
			"addBuffProbID:i addBuffs:[D] momentActions:[[i]] spasticityValue:i attackBlowForce:i "+
			"attackPushForce:i attackLiePushForce:i",
		"Attribute A id:i name:S describe:S method:i sendSelfType:i isCurrentDefaultFull:z",
		"AttributeInfluence I vocation:by firstID:sh influence:[D]",
		"AvatarPart L type:i id:i source:S proirity:i mark:S",
		"Battle I id:i enterStateTime:i preStateTime:i runningStateTime:i overStateTime:i "+
			"resultStateTime:i isIndependent:z",
		"Box I id:i name:S description:S iconInShop:S cost:i sp:i",
		"Buff I id:i name:S groups:[i] influenceType:i plusType:i plusMax:i keepType:i removeAtDead:z "+
			"subNums:[i] effect:i explain:S",
		"BuffGroup I id:i",
		"BuffLevel L id:i level:sh actions:[[i]] lastTime:i lastNum:sh overActions:[[i]] "+
			"plusMaxActions:[[i]]",
		"Bullet I id:i name:S attackID:i maxEnableDistance:f needRecordValue:z keepAtMaxHit:z "+
			"cantAbsorb:z hitDelay:i castPoint:i effectID:i bindMotionID:i",
		"BulletLevel L id:i level:sh castType:i castArgs:[f] eachHitNum:i maxInfluenceNum:i",
		"CD I id:i groups:[i] cd:i keepType:i",
		"CDGroup I id:i",
		"CallWay A id:i name:S describe:S",
		"Character I id:i name:S icon:S fightUnitID:i paintAnimation:S paintAnimationSkin:S "+
			"paintLeftOffset:D paintRightOffset:D paintLeftScale:f paintRightScale:f characterAnimation:S "+
			"characterOffset:D characterScale:f attribute:[f] canBuy:z price:i buyLevel:i killIcon:S",
		"CharacterBook A sid:i characterId:i characterFightType:i source:S bgColor:[i]",
		"CharacterFightType A id:i icon:S iconBg:S",
		"Charge I id:i name:S description:S iconInShop:S cost:i diamond:i",
		"Effect I id:i isOnce:z isSME:z isSyncDirection:z plusMax:i sourceType:i source:S mark:S "+
			"sound:S pos:[f] rect:[f]",
		"Facade I id:i modelID:i parts:[D] proirity:i",
		"FightUnit I id:i attackRange:i modelID:i effectID:i vocation:i deathKeepTime:i reviveType:i "+
			"isWanderOnIdle:z defaultAIMode:i defaultAICommand:i initiativeAttackRadius:f "+
			"passiveAttackRadius:f attackInfluenceType:[z]",
		"FightUnitLevel L id:i level:sh attributes:[D] skills:[D] buffs:[D]",
		"FlowStep A id:i describe:S",
		"Function A id:i switchID:i",
		"FunctionSwitch A id:i openConditions:[[i]] closeConditions:[[i]]",
		"InfoCode A id:i text:S showType:i",
		"InfoString A id:i templet:S showType:i",
		"LotteryStuff I id:i name:S description:S icon:S iconInShop:S cost:i sp:i defaultAnimation:S "+
			"attackAnimation:S",
		"MarkResource S url:S type:i",
		"MeleeScore I id:i score:i",
		"MeleeScoreLevel I id:i name:S needScore:i loseScore:i icon:S sIcon:S",
		"MeleeScoreTitle I id:i name:S needScore:i needRank:i matchLevel:i",
		"MeleeSeasonReward I id:i rankFrom:i rankTo:i rewardSkillPoint:i",
		"Model I id:i showParts:[D] source:S collideRadius:f defaultHitRect:[f] modelHeight:f",
		"ModelMotion L id:i motionID:i motionTime:i bindPoints:[[f]]",
		"Monster I id:i fightUnitID:i name:S",
		"Motion A id:i name:S describe:S useName:S backID:i",
		"NPC I id:i name:S icon:S modelID:i",
		"Portrait I id:i icon:S",
		"Puppet I id:i aiType:i isClientDrive:z isIndependentAttacker:z fightUnitID:i offsetY:f",
		"PuppetLevel L id:i level:sh timeUpActions:[[i]]",
		"RandomName I id:i firstName:S secondName:S group:i",
		"RoleLevel I level:i expMax:L",
		"Scene I id:i name:S battleID:i enterConditions:[[i]] type:i isLoginEnter:z allLeaveType:i "+
			"enterPosList:[i] source:S sourceExList:[S] music:S",
		"SceneEffect I id:i name:S modelID:i effectID:i autoRemoveTime:i",
		"ScenePlaceElement L sceneID:i instanceID:i type:i pos:[f] id:i level:i force:i isInitAdd:z",
		"SceneType A id:i instanceType:i",
		"Skill I id:i name:S explain:S levelMax:i useType:i attackType:i canMove:z targetType:i "+
			"influenceType:[z] groups:[i] underGroupCDs:[i] inGroupCD:i canCancelSkillGroups:[i] "+
			"aiPriority:i useConditions:[[i]] icon:S",
		"SkillGroup I id:i",
		"SkillLevel L id:i level:sh bringCDs:[i] cost:[D] useDistance:f useDistanceVar:i lastTime:i "+
			"explain:S",
		"SkillProb I id:i value:i",
		"SkillStep L id:i step:by attacks:[D] bullets:[D] time:i switchWay:[i] motionID:i isStayAir:z "+
			"icon:S",
		"SkillStepLevel L id:i step:by level:sh frameActions:[[i]]",
		"SkillVar I id:i vars:[[i]] calculateRules:[i]",
		"SpecialMove I id:i type:i args:[f]",
		"Status A id:i name:S describe:S needSendSelf:z",
		"Talent I id:i name:S describe:S levelMax:i icon:S",
		"TalentLevel L id:i level:by addBuff:D cost:i",
		"TalentRank L characterID:i rank:by talents:[i] completeTalent:D",
		"Text A id:i value:S",
		"UI I id:i describe:S existType:i packageName:S layer:i doMoments:[z] resourceName:S "+
			"loadResources:[S]",
		"UnitSimpleAIStatusType A id:i weight:i timeMin:i timeMax:i",
		"UnitSpecialMoveType A id:i underCantMove:z"
	};

	public static int Main()
	{
		string source=LoadControl.getResPath("config.txt");
		string target=LoadControl.getResPath("config.bytes");
		Dictionary<string,List<string[]>> sections=readSource(source);

		BytesWriteStream stream=new BytesWriteStream();
		stream.writeUTF(GCodeCheckRecord.configMD5);
		writeGlobal(stream,sections["Global"]);

		foreach(string table in Tables)
		{
			string[] parts=table.Split(' ');
			sections.TryGetValue(parts[0],out List<string[]> rows);
			writeTable(stream,parts,rows ?? new List<string[]>());
		}

		File.WriteAllBytes(target,stream.getByteArray());
		Console.WriteLine("wrote "+target+" ("+stream.getByteArray().Length+" bytes)");
		return 0;
	}

	/** sections of the source: each a list of lines split into cells (Global: name and value) */
	private static Dictionary<string,List<string[]>> readSource(string path)
	{
		Dictionary<string,List<string[]>> re=new Dictionary<string,List<string[]>>();
		List<string[]> current=null;
		bool global=false;

		foreach(string raw in File.ReadAllLines(path))
		{
			string line=raw.Trim();

			if(line.Length==0 || line.StartsWith("#"))
				continue;

			if(line.StartsWith("["))
			{
				string name=line.Substring(1,line.Length-2);
				global=name=="Global";
				re[name]=current=new List<string[]>();
			}
			else
			{
				string[] cells=line.Split(global ? '=' : '|');
				current.Add(Array.ConvertAll(cells,v=>v.Trim()));
			}
		}

		return re;
	}

	private static void writeGlobal(BytesWriteStream stream,List<string[]> lines)
	{
		Dictionary<string,string> values=new Dictionary<string,string>();

		foreach(string[] v in lines)
			values.Add(v[0],v[1]);

		foreach(string field in Global.Split(' '))
		{
			string[] nameType=field.Split(':');

			if(!values.TryGetValue(nameType[0],out string value))
				throw new Exception("Global: no value for "+nameType[0]);

			write(stream,nameType[1],value);
		}
	}

	private static void writeTable(BytesWriteStream stream,string[] schema,List<string[]> rows)
	{
		string name=schema[0];
		int fields=schema.Length-2;
		stream.writeLen(Math.Max(rows.Count-1,0));

		if(schema[1]=="A")
		{
			int maxID=0;

			for(int i=1;i<rows.Count;i++)
				maxID=Math.Max(maxID,int.Parse(rows[i][0])+1);

			stream.writeLen(maxID);
		}

		for(int i=0;i<rows.Count;i++)
		{
			if(rows[i].Length!=fields)
				throw new Exception(name+": line "+i+" has "+rows[i].Length+" cells, not "+fields);

			for(int j=0;j<fields;j++)
			{
				string[] nameType=schema[j+2].Split(':');

				if(i==0)
				{
					if(rows[0][j]!=nameType[0])
						throw new Exception(name+": column "+j+" is "+rows[0][j]+", not "+nameType[0]);
				}
				else
				{
					write(stream,nameType[1],rows[i][j]);
				}
			}
		}
	}

	/** the writers of the plain types, by type */
	private static readonly Dictionary<string,Action<BytesWriteStream,string>> Writers=
		new Dictionary<string,Action<BytesWriteStream,string>>
	{
		["i"]=(s,v)=>s.writeInt(int.Parse(v)),
		["sh"]=(s,v)=>s.writeShort(int.Parse(v)),
		["by"]=(s,v)=>s.writeByte(int.Parse(v)),
		["L"]=(s,v)=>s.writeLong(long.Parse(v)),
		["f"]=(s,v)=>s.writeFloat(float.Parse(v,CultureInfo.InvariantCulture)),
		["z"]=(s,v)=>s.writeBoolean(v=="1"),
		["S"]=(s,v)=>s.writeUTF(v),
		["D"]=writePair,
	};

	/** one value of a type, from its text */
	private static void write(BytesWriteStream stream,string type,string text)
	{
		if(type.StartsWith("["))
		{
			// [[x]] is lists split by ";", [x] items split by ","
			writeList(stream,text,type.StartsWith("[[") ? ';' : ',',type.Substring(1,type.Length-2));
			return;
		}

		if(!Writers.TryGetValue(type,out Action<BytesWriteStream,string> writer))
			throw new Exception("unknown type "+type);

		writer(stream,text);
	}

	/** a key:value pair (DIntData); an empty cell is 0:0 */
	private static void writePair(BytesWriteStream stream,string text)
	{
		string[] pair=text.Length==0 ? new[]{"0","0"} : text.Split(':');
		stream.writeInt(int.Parse(pair[0]));
		stream.writeInt(int.Parse(pair[1]));
	}

	private static void writeList(BytesWriteStream stream,string text,char separator,string type)
	{
		string[] items=text.Length==0 ? new string[0] : text.Split(separator);
		stream.writeLen(items.Length);

		foreach(string v in items)
			write(stream,type,v.Trim());
	}
}
