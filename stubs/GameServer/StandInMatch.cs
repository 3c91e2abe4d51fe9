/*
 * The stand-in's matching and melee. An apply starts the searching and, MatchTime later, finds a
 * match with no other players in it (the client fills the seats with robots); a cancel stops it. An
 * accept sends the player into a melee scene that the client runs. A chat line said in the scene
 * comes back to it. A result adds the score of the rank to the player's melee score, with the melee
 * level that score reaches, the counts of the battle and its exp, and sends what changed and the
 * melee record; it keeps the highest score and level, as the client does.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using ShineEngine;

public class StandInMatch
{
	/** 搜索到匹配成功的时间(ms) */
	private const int MatchTime=3000;

	private object _lock;

	/** 搜索中的(到时发匹配成功) */
	private Dictionary<StandInSession,Timer> _searching=new Dictionary<StandInSession,Timer>();

	private int _index=0;

	private Random _random=new Random();

	public StandInMatch(object lockObj)
	{
		_lock=lockObj;
	}

	/** 申请匹配 */
	public void apply(StandInSession session,int funcID)
	{
		cancel(session);
		session.send(FuncStartMatchResponse.dataID,s=>s.writeInt(funcID));

		int index=++_index;
		_searching[session]=new Timer(v=>
		{
			lock(_lock)
			{
				if(!_searching.Remove(session))
					return;

				session.send(FuncMatchSuccessFromCenterResponse.dataID,s=>
				{
					s.writeInt(funcID);
					s.writeInt(index);
					s.writeLen(0);
				});
			}
		},null,MatchTime,Timeout.Infinite);
	}

	/** 取消匹配 */
	public void cancelApply(StandInSession session,int funcID)
	{
		cancel(session);
		session.send(FuncCancelMatchResponse.dataID,s=>s.writeInt(funcID));
	}

	private void cancel(StandInSession session)
	{
		if(_searching.Remove(session,out Timer timer))
			timer.Dispose();
	}

	/** 接受匹配:进入客户端驱动的近战场景 */
	public void accept(StandInSession session)
	{
		int[] scenes=GGlobal.meleeClientScenes;
		int sceneID=scenes[_random.Next(scenes.Length)];
		session.send(EnterSceneResponse.dataID,s=>s.writeInt(sceneID));
	}

	/** 场景聊天:发回场景 */
	public void chat(StandInSession session,BytesReadStream stream)
	{
		int instanceID=stream.readInt();
		ChatData chat=new ChatData();
		chat.readBytesSimple(stream);

		session.send(UnitChatResponse.dataID,s=>
		{
			s.writeInt(instanceID);
			chat.writeBytesSimple(s);
		});
	}

	/** 近战结果 */
	public void result(StandInSession session,int rank,int killNum,int deadNum)
	{
		MeleePartData melee=session.data.melee;
		GMeleeScoreConfig score=GMeleeScoreConfig.getG(rank);
		melee.score=Math.Max(melee.score+(score!=null ? score.score : 0),0);
		melee.killCount+=killNum;
		melee.deadCount+=deadNum;
		melee.battleCount++;
		melee.highestScore=Math.Max(melee.highestScore,melee.score);
		session.send(GGameResponseType.RefreshMeleeScore,s=>s.writeInt(melee.score));
		session.send(MeleeRecordResponse.dataID,s=>
		{
			s.writeInt(melee.battleCount);
			s.writeInt(melee.killCount);
			s.writeInt(melee.deadCount);
		});

		// a level's needScore is the score that reaches the next one
		int level=GGlobal.meleeMinLevel;

		while(level<GGlobal.meleeMaxLevel && GMeleeScoreLevelConfig.getG(level).needScore!=-1 && melee.score>=GMeleeScoreLevelConfig.getG(level).needScore)
			level++;

		if(level!=melee.level)
		{
			melee.level=level;
			melee.highestLevel=Math.Max(melee.highestLevel,level);
			session.send(GGameResponseType.RefreshMeleeLevel,s=>s.writeInt(level));
		}

		GRolePartData role=session.data.grole;
		role.exp+=GGlobal.meleeOverAddExp;

		while(RoleLevelConfig.get(role.level+1)!=null && role.exp>=RoleLevelConfig.get(role.level).expMax)
		{
			role.exp-=RoleLevelConfig.get(role.level).expMax;
			role.level++;
			session.send(RoleLevelUpResponse.dataID,s=>s.writeInt(role.level));
		}

		session.send(RefreshExpResponse.dataID,s=>s.writeLong(role.exp));
	}
}
