/*
 * Solo part payload: total battles, wins and a map from hero id to battle count. In the stream the
 * two counters come first, then a pair count, then that many key and value int pairs. Read and
 * write keep this order. Shadow copy shares the map with its source, while deep copy builds a new
 * map with the same pairs.
 */
using ShineEngine;

public class SoloPartData:BaseData
{
	/// <summary>
	/// Type id stored in `_dataID` so this payload can be recognised.
	/// </summary>
	public const int dataID=10812;
	
	/// <summary>
	/// 战斗总盘数
	/// </summary>
	public int battleCount;
	/// <summary>
	/// 胜利场次
	/// </summary>
	public int winCount;
	/// <summary>
	/// 使用英雄对应的战斗场次数-key:heroID,value:count
	/// </summary>
	public IntIntMap heroBattleCount;

	public SoloPartData()
	{
		_dataID=SoloPartData.dataID;
	}
	
	/** 读取字节流（简版）可能多任是数据库自动返回，需要克隆后才能赋给scene用*/
	protected override void toReadBytesSimple(BytesReadStream stream)
	{
		battleCount=stream.readInt();
		winCount=stream.readInt();
		int len=stream.readLen();

		// An existing map is cleared and reused, so holders of the old reference see the new
		// contents.
		if(heroBattleCount!=null)
		{
			heroBattleCount.clear();
			heroBattleCount.ensureCapacity(len);
		}
		else
		{
			heroBattleCount=new IntIntMap(len);
		}

		IntIntMap heroBattleCountT=heroBattleCount;

		for(int i=len-1;i>=0;--i)
		{
			// Each pair is read as a key and then a value, matching the write. A repeated key
			// keeps the later value.
			int k=stream.readInt();
			int v=stream.readInt();
			heroBattleCountT.put(k,v);
		}
	}
	
	/** 写入字节流（简版）src用mData写入*/
	protected override void toWriteBytesSimple(BytesWriteStream stream)
	{
		stream.writeInt(battleCount);
		stream.writeInt(winCount);
		stream.writeLen(heroBattleCount.size());
		// Entries whose key equals the free value are empty slots, so only real pairs are written.
		// Their count equals the size() written above.
		int fvk=heroBattleCount.getFreeValue();
		int[] keys=heroBattleCount.getKeys();
		int[] values2=heroBattleCount.getValues();
		for(int i=keys.Length-1;i>=0;--i)
		{
			int k=keys[i];
			if(k!=fvk)
			{
				int v=values2[i];
				stream.writeInt(k);
				stream.writeInt(v);
			}
		}
	}
	
	/** 复制数据(潜拷贝) */
	protected override void toShadowCopy(BaseData data)
	{
		if(!(data is SoloPartData))
			return;
		
		SoloPartData mData=(SoloPartData)data;
		
		battleCount=mData.battleCount;
		winCount=mData.winCount;
		// Both objects share one heroBattleCount map after this.
		heroBattleCount=mData.heroBattleCount;
	}
	
	/** 复制数据(深拷贝) */
	protected override void toCopy(BaseData data)
	{
		if(!(data is SoloPartData))
			return;
		
		SoloPartData mData=(SoloPartData)data;
		
		battleCount=mData.battleCount;
		winCount=mData.winCount;
		// A new map sized to the source's count receives every non-empty pair.
		heroBattleCount=new IntIntMap(mData.heroBattleCount.size());
		IntIntMap heroBattleCountT=heroBattleCount;
		int fvk=mData.heroBattleCount.getFreeValue();
		int[] kk=mData.heroBattleCount.getKeys();
		int[] vv=mData.heroBattleCount.getValues();
		for(int i=kk.Length-1;i>=0;--i)
		{
			int k=kk[i];
			if(k!=fvk)
			{
				int v=vv[i];
				int k2=k;
				int v2=v;
				heroBattleCountT.put(k2,v2);
			}
		}
	}
}
