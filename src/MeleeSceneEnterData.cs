/*
 * Battle scene enter data (ID 6210) that adds a map of MeleeCountData keyed by each record's
 * playerID. In read, write, copy, equality and text output, the base fields are handled first and
 * the map second. On the wire the map is a length followed by the records only; keys are not
 * written, because reading rebuilds them from each record's playerID. initDefault supplies an
 * empty map so a fresh instance can be written.
 */
using ShineEngine;

/// <summary>
/// 战场进入数据(auto(createDataClass))
/// </summary>
public class MeleeSceneEnterData:BattleSceneEnterData
{
	/** 数据类型ID */
	public const int dataID=6210;

	/** 统计数据 */
	public LongObjectMap<MeleeCountData> countDatas;

	public MeleeSceneEnterData()
	{
		_dataID=dataID;
	}

	protected override void toReadBytesSimple(BytesReadStream stream)
	{
		base.toReadBytesSimple(stream);

		int len=stream.readLen();
		// A map kept from an earlier read is cleared and resized instead of replaced.
		if(countDatas!=null)
		{
			countDatas.clear();
			countDatas.ensureCapacity(len);
		}
		else
		{
			countDatas=new LongObjectMap<MeleeCountData>(len);
		}

		LongObjectMap<MeleeCountData> countDatasT=countDatas;
		// Reads len records and keys each one by its own playerID; for example, len 2 holding
		// players 5 and 9 gives keys 5 and 9.
		for(int countDatasI=len-1;countDatasI >= 0;--countDatasI)
		{
			MeleeCountData countDatasV=new MeleeCountData();
			countDatasV.readBytesSimple(stream);
			countDatasT.put(countDatasV.playerID,countDatasV);
		}
	}

	protected override void toWriteBytesSimple(BytesWriteStream stream)
	{
		base.toWriteBytesSimple(stream);

		stream.writeLen(countDatas.size());
		// getValues can contain null slots, which are skipped, so the number of records written
		// matches the size() count.
		MeleeCountData[] countDatasValues=countDatas.getValues();
		for(int countDatasI=countDatasValues.Length-1;countDatasI >= 0;--countDatasI)
		{
			MeleeCountData countDatasV=countDatasValues[countDatasI];
			
			if(countDatasV!=null)
			{
				countDatasV.writeBytesSimple(stream);
			}
		}
	}

	protected override void toShadowCopy(BaseData data)
	{
		base.toShadowCopy(data);
		
		if(!(data is MeleeSceneEnterData))
			return;
		
		MeleeSceneEnterData mData=(MeleeSceneEnterData)data;
		
		// The shallow copy shares the same map object with the source.
		countDatas=mData.countDatas;
	}

	protected override void toCopy(BaseData data)
	{
		base.toCopy(data);
		
		if(!(data is MeleeSceneEnterData))
			return;
		
		MeleeSceneEnterData mData=(MeleeSceneEnterData)data;
		
		// The deep copy builds a new map and a new record for each entry, keyed again by playerID.
		countDatas=new LongObjectMap<MeleeCountData>(mData.countDatas.size());
		LongObjectMap<MeleeCountData> countDatasT=countDatas;
		MeleeCountData[] countDatasValues=mData.countDatas.getValues();
		for(int countDatasI=countDatasValues.Length-1;countDatasI >= 0;--countDatasI)
		{
			MeleeCountData countDatasV=countDatasValues[countDatasI];
			
			if(countDatasV!=null)
			{
				MeleeCountData countDatasU=new MeleeCountData();
				countDatasU.copy(countDatasV);
				countDatasT.put(countDatasU.playerID,countDatasU);
			}
		}
	}

	protected override bool toDataEquals(BaseData data)
	{
		if(!base.toDataEquals(data))
			return false;
		
		MeleeSceneEnterData mData=(MeleeSceneEnterData)data;
		
		// A null map on this side returns false, even when the other map is null too.
		if(countDatas==null)
			return false;

		if(countDatas.size()!=mData.countDatas.size())
			return false;

		LongObjectMap<MeleeCountData> countDatasT=mData.countDatas;
		// getFreeValue is the key that marks empty slots, and those slots are skipped. Each
		// occupied key is looked up in the other map and compared with dataEquals. Equal sizes
		// plus every key matching make the two maps equal.
		long countDatasKV=countDatas.getFreeValue();
		long[] countDatasKeys=countDatas.getKeys();
		MeleeCountData[] countDatasValues=countDatas.getValues();
		for(int countDatasI=countDatasKeys.Length-1;countDatasI >= 0;--countDatasI)
		{
			long countDatasK=countDatasKeys[countDatasI];
			
			if(countDatasK!=countDatasKV)
			{
				MeleeCountData countDatasV=countDatasValues[countDatasI];
				MeleeCountData countDatasU=countDatasT.get(countDatasK);
				
				if(countDatasV==null)
					return false;
				
				if(!countDatasV.dataEquals(countDatasU))
					return false;
			}
		}
		
		return true;
	}

	public override string getDataClassName()
	{
		return "MeleeSceneEnterData";
	}

	protected override void toWriteDataString(DataWriter writer)
	{
		base.toWriteDataString(writer);
		
		// Prints a header with the entry count, then one key:record line per entry inside braces.
		writer.writeTabs(); writer.sb.Append("countDatas"); writer.sb.Append(':'); writer.sb.Append("Map<long,MeleeCountData>"); writer.sb.Append('(');writer.sb.Append(countDatas.size());writer.sb.Append(')'); writer.writeEnter();

		writer.writeLeftBrace();
		long countDatasKV=countDatas.getFreeValue();
		long[] countDatasKeys=countDatas.getKeys();
		MeleeCountData[] countDatasValues=countDatas.getValues();
		for(int countDatasI=countDatasKeys.Length-1;countDatasI >= 0;--countDatasI)
		{
			long countDatasK=countDatasKeys[countDatasI];
			
			if(countDatasK!=countDatasKV)
			{
				MeleeCountData countDatasV=countDatasValues[countDatasI];
				
				writer.writeTabs(); writer.sb.Append(countDatasK); writer.sb.Append(':'); 
				countDatasV.writeDataString(writer); writer.writeEnter();
				
			}
		}
		writer.writeRightBrace();
		writer.writeEnter();
	}

	public override void initDefault()
	{
		base.initDefault();
		countDatas=new LongObjectMap<MeleeCountData>();
	}
}
