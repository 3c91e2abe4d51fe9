/*
 * Character save data that adds a talents map (int key to int value) to the base and supports it
 * in every data hook: binary read and write, shallow and deep copy, equality, and a text dump. On
 * the wire the base fields come first, then a length, then that many key/value int pairs. Every
 * walk over the raw key array skips slots holding the map's free value, since those slots are
 * empty.
 */
using ShineEngine;

/// <summary>
/// 角色存储数据
/// </summary>
public class GCharacterSaveData:CharacterSaveData
{
	/// <summary>
	/// 类型ID
	/// </summary>
	public const int dataID=GGameDataType.GCharacterSave;

	/// <summary>
	/// Null until initDefault, a read or a copy assigns it; write, equality and the text dump all
	/// dereference it.
	/// </summary>
	public IntIntMap talents;
	
	public GCharacterSaveData()
	{
		_dataID=dataID;
	}
	
	protected override void toReadBytesSimple(BytesReadStream stream)
	{
		base.toReadBytesSimple(stream);

		int i=stream.readLen();

		// An existing map is cleared and refilled rather than replaced, so any object sharing it
		// through toShadowCopy sees the new contents.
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

		// size() counts only live entries, so the length matches the pairs written below; for
		// example 3 entries spread over 8 slots write length 3 and then 6 ints.
		stream.writeLen(talents.size());
		int freeValT=talents.getFreeValue();
		int[] keysT=talents.getKeys();int[] valuesT=talents.getValues();
		// Walks the slots from last to first, so pair order follows the slot layout and not
		// insertion order.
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

		if(!(data is GCharacterSaveData))
			return;

		GCharacterSaveData mData=(GCharacterSaveData)data;

		// Shares the source's map instance; a later change through either object shows in both.
		talents=mData.talents;
	}

	protected override void toCopy(BaseData data)
	{
		base.toCopy(data);

		if(!(data is GCharacterSaveData))
			return;

		GCharacterSaveData mData=(GCharacterSaveData)data;
		// Makes a separate map sized to the source and copies each live pair, so the two objects
		// no longer share storage; the source map must not be null.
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

		// Casts without a type check, so data must be a GCharacterSaveData with a non-null talents
		// map.
		GCharacterSaveData mData=(GCharacterSaveData)data;

		// A null own map counts as unequal, even when the other map is null too.
		if(talents==null)
			return false;

		// With equal sizes, checking that each own key gives the same value in the other map is
		// enough to compare the whole map.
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
		return "GCharacterSaveData";
	}

	protected override void toWriteDataString(DataWriter writer)
	{
		base.toWriteDataString(writer);

		// Writes a header such as talents:Map<int,int>(2), then one indented key:value line per
		// live entry inside braces.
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

		// Starts with an empty map, so a fresh object writes length 0 and compares equal to
		// another empty one.
		talents=new IntIntMap();
	}

}
