/*
 * Melee part payload: current rank state, race progress, season info, highest records and battle
 * totals. The stream order is score, level, raceIndex, raceResults, protectCount, lastSeasonRank,
 * title, nextSeasonTime, battleCount, killCount, deadCount, highestScore, highestTitle,
 * highestLevel, totalSp. This differs from the declaration order, so read and write must be
 * changed together. Shadow copy shares the raceResults array, and deep copy duplicates it.
 */
using ShineEngine;

public class MeleePartData:BaseData
{
	/// <summary>
	/// Type id stored in `_dataID` so this payload can be recognised.
	/// </summary>
	public const int dataID=10811;
	
	/// <summary>
	/// 胜场
	/// </summary>
	public int level;
	/// <summary>
	/// 段位
	/// </summary>
	public int title;
	/// <summary>
	/// 本段积分
	/// </summary>
	public int score;
	/// <summary>
	/// 当前排位赛轮次
	/// </summary>
	public int raceIndex;
	/// <summary>
	/// 本段保级
	/// </summary>
	public int protectCount;
	/// <summary>
	/// 五轮对战结果
	/// </summary>
	public bool[] raceResults;
	/// <summary>
	/// 上赛季段位
	/// </summary>
	public int lastSeasonRank;
	/// <summary>
	/// 下赛季时间
	/// </summary>
	public long nextSeasonTime;
	/// <summary>
	/// 累积总场次
	/// </summary>
	public int totalSp;
	/// <summary>
	/// 最高段位
	/// </summary>
	public int highestLevel;
	/// <summary>
	/// 最高段位
	/// </summary>
	public int highestTitle;
	/// <summary>
	/// 最高积分
	/// </summary>
	public int highestScore;
	/** 死亡人数 */
	public int deadCount;
	/** 击杀人数 */
	public int killCount;
	/** 发起战斗数 */
	public int battleCount;
	
	public MeleePartData()
	{
		_dataID=dataID;
	}

	/// <summary>
	/// Computes the same value as MeleePart.countHighestShowLevel but dispatches no event.
	/// </summary>
	public int getHighestShowLevel()
	{
		return GGameUtils.getMeleeShowLevel(highestLevel,highestTitle);
	}

	/** 读取字节流（简版）可能多任是数据库自动返回，需要克隆后才能赋给scene用*/
	protected override void toReadBytesSimple(BytesReadStream stream)
	{
		score=stream.readInt();
		level=stream.readInt();
		raceIndex=stream.readInt();
		int len=stream.readLen();
		// A new array is allocated per read; its length is whatever count was written.
		raceResults=new bool[len];
		bool[] raceResultsT=raceResults;
		for(int i=0;i<len;++i)
		{
			bool v=stream.readBoolean();
			raceResultsT[i]=v;
		}
		
		protectCount=stream.readInt();
		lastSeasonRank=stream.readInt();
		title=stream.readInt();
		// The only 64-bit field, read with readLong to match writeLong in the write.
		nextSeasonTime=stream.readLong();
		battleCount=stream.readInt();
		killCount=stream.readInt();
		deadCount=stream.readInt();
		highestScore=stream.readInt();
		highestTitle=stream.readInt();
		highestLevel=stream.readInt();
		totalSp=stream.readInt();
	}
	
	/** 写入字节流（简版）src用mData写入*/
	protected override void toWriteBytesSimple(BytesWriteStream stream)
	{
		stream.writeInt(score);
		stream.writeInt(level);
		stream.writeInt(raceIndex);
		bool[] arrS=raceResults;
		// The array is length-prefixed and then written in index order, so raceResults must be
		// non-null.
		stream.writeLen(arrS.Length);
		for(int _i1=0,_len1=arrS.Length;_i1<_len1;++_i1)
		{
			bool v=arrS[_i1];
			stream.writeBoolean(v);
		}
		
		stream.writeInt(protectCount);
		stream.writeInt(lastSeasonRank);
		stream.writeInt(title);
		stream.writeLong(nextSeasonTime);
		stream.writeInt(battleCount);
		stream.writeInt(killCount);
		stream.writeInt(deadCount);
		stream.writeInt(highestScore);
		stream.writeInt(highestTitle);
		stream.writeInt(highestLevel);
		stream.writeInt(totalSp);
	}
	
	/** 复制数据(潜拷贝) */
	protected override void toShadowCopy(BaseData data)
	{
		if(!(data is MeleePartData))
			return;
		
		MeleePartData mData=(MeleePartData)data;
		
		score=mData.score;
		level=mData.level;
		raceIndex=mData.raceIndex;
		// The array reference is shared, so results that MeleePart.nextSeason clears in one object
		// also clear in the other.
		raceResults=mData.raceResults;
		protectCount=mData.protectCount;
		lastSeasonRank=mData.lastSeasonRank;
		title=mData.title;
		nextSeasonTime=mData.nextSeasonTime;
		battleCount=mData.battleCount;
		killCount=mData.killCount;
		deadCount=mData.deadCount;
		highestScore=mData.highestScore;
		highestTitle=mData.highestTitle;
		highestLevel=mData.highestLevel;
		totalSp=mData.totalSp;
	}
	
	/** 复制数据(深拷贝) */
	protected override void toCopy(BaseData data)
	{
		if(!(data is MeleePartData))
			return;
		
		MeleePartData mData=(MeleePartData)data;
		
		score=mData.score;
		level=mData.level;
		raceIndex=mData.raceIndex;
		bool[] arr=mData.raceResults;
		int len=arr.Length;
		// A new array of the same length is filled element by element, so the copy no longer
		// shares the source's results.
		raceResults=new bool[len];
		bool[] raceResultsT=raceResults;
		for(int _i1=0;_i1<len;++_i1)
		{
			bool v=arr[_i1];
			bool v2=v;
			raceResultsT[_i1]=v2;
		}
		
		protectCount=mData.protectCount;
		lastSeasonRank=mData.lastSeasonRank;
		title=mData.title;
		nextSeasonTime=mData.nextSeasonTime;
		battleCount=mData.battleCount;
		killCount=mData.killCount;
		deadCount=mData.deadCount;
		highestScore=mData.highestScore;
		highestTitle=mData.highestTitle;
		highestLevel=mData.highestLevel;
		totalSp=mData.totalSp;
	}
}
