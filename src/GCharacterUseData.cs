/*
 * Character use data with the same talents map as GCharacterSaveData and the same handling in each
 * hook: after the base fields, a length-prefixed run of key/value int pairs is read and written,
 * shallow copy shares the map, deep copy rebuilds it, equality compares sizes and then each live
 * key, and the text dump lists the pairs.
 */
using ShineEngine;

/// <summary>
/// 角色使用数据
/// </summary>
public class GCharacterUseData:CharacterUseData
{
	/// <summary>
	/// 类型ID
	/// </summary>
	public const int dataID=GGameDataType.GCharacterUse;

	/// <summary>
	/// Stays null until initDefault, toReadBytesSimple or toCopy sets it; the write, equality and
	/// dump paths need it assigned.
	/// </summary>
	public IntIntMap talents;
	
	public GCharacterUseData()
	{
		_dataID=dataID;
	}

	protected override void toReadBytesSimple(BytesReadStream stream)
	{
		base.toReadBytesSimple(stream);

		int i=stream.readLen();

		// Reusing the current map keeps any shallow-copied holder pointing at the data just read.
		if(talents!=null)
		{
			talents.clear();
			talents.ensureCapacity(i);
		}
		else
		{
			talents=new IntIntMap(i);
		}

		IntIntMap talentsT=talents;

		// Reads exactly the length given; a repeated key in the stream overwrites the earlier
		// value, so the map can end up smaller than that length.
		for(;i>0;--i)
		{
			int k=stream.readInt();
			int v=stream.readInt();

			talentsT.put(k,v);
		}
	}

	protected override void toWriteBytesSimple(BytesWriteStream stream)
	{
		base.toWriteBytesSimple(stream);

		// The length written is the live entry count, which equals the number of pairs the loop
		// emits because empty slots holding the free value are skipped.
		stream.writeLen(talents.size());
		int freeValT=talents.getFreeValue();
		int[] keysT=talents.getKeys();int[] valuesT=talents.getValues();
		for(int talentsI=keysT.Length-1;talentsI >= 0;--talentsI)
		{
			int talentsK=keysT[talentsI];
			if(talentsK != freeValT)
			{
				int talentsV=valuesT[talentsI];
			
				stream.writeInt(talentsK);
				stream.writeInt(talentsV);
			}
		}
	}

	protected override void toShadowCopy(BaseData data)
	{
		base.toShadowCopy(data);

		if(!(data is GCharacterUseData))
			return;

		GCharacterUseData mData=(GCharacterUseData)data;

		// After this both objects reference one map, so a later toReadBytesSimple on either one
		// changes it for both.
		talents=mData.talents;
	}

	protected override void toCopy(BaseData data)
	{
		base.toCopy(data);

		if(!(data is GCharacterUseData))
			return;

		GCharacterUseData mData=(GCharacterUseData)data;
		// A new map holds only the live pairs of the source; for example a source with 2 entries
		// yields a map of size 2 owned by this object alone.
		talents=new IntIntMap(mData.talents.size());
		IntIntMap talentsT=talents;

		int freeValT=mData.talents.getFreeValue();
		int[] keysT=mData.talents.getKeys();int[] valuesT=mData.talents.getValues();
		for(int talentsI=keysT.Length-1;talentsI >= 0;--talentsI)
		{
			int talentsK=keysT[talentsI];
			if(talentsK != freeValT)
			{
				int talentsV=valuesT[talentsI];
			
				talentsT.put(talentsK,talentsV);
			}
		}
	}

	protected override bool toDataEquals(BaseData data)
	{
		if(!base.toDataEquals(data))
			return false;

		// The unchecked cast expects a GCharacterUseData whose talents map is not null.
		GCharacterUseData mData=(GCharacterUseData)data;

		if(talents==null)
			return false;

		// Differing sizes decide the result at once, before any values are looked up.
		if(talents.size()!=mData.talents.size())
			return false;

		IntIntMap talentsT=mData.talents;
		int freeValT=talents.getFreeValue();
		int[] keysT=talents.getKeys();int[] valuesT=talents.getValues();
		for(int talentsI=keysT.Length-1;talentsI >= 0;--talentsI)
		{
			int talentsK=keysT[talentsI];
			if(talentsK != freeValT)
			{
				int talentsV=valuesT[talentsI];
				int talentsV2=talentsT.get(talentsK);
			
				if(talentsV!=talentsV2)
					return false;
			}
		}

		return true;
	}

	public override string getDataClassName()
	{
		return "GCharacterUseData";
	}

	protected override void toWriteDataString(DataWriter writer)
	{
		base.toWriteDataString(writer);

		// The header gives the live entry count in parentheses; the loop below then writes each
		// key:value on its own tabbed line.
		writer.writeTabs();
		writer.sb.Append("talents");
		writer.sb.Append(':');
		writer.sb.Append("Map<int,int>");
		writer.sb.Append('(');
		writer.sb.Append(talents.size());
		writer.sb.Append(')');
		writer.writeEnter();
		
		writer.writeLeftBrace();
		
		int freeValT=talents.getFreeValue();
		int[] keysT=talents.getKeys();int[] valuesT=talents.getValues();
		for(int talentsI=keysT.Length-1;talentsI >= 0;--talentsI)
		{
			int talentsK=keysT[talentsI];
			if(talentsK != freeValT)
			{
				int talentsV=valuesT[talentsI];
				
				writer.writeTabs();
				writer.sb.Append(talentsK);
				writer.sb.Append(':');
				writer.sb.Append(talentsV);
			
				writer.writeEnter();
			}
		}
		
		writer.writeRightBrace();
		writer.writeEnter();
	}

	public override void initDefault()
	{
		base.initDefault();

		// A new object therefore serializes as length 0 with no pairs.
		talents=new IntIntMap();
	}

}
