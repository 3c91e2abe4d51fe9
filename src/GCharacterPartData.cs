/*
 * Character part payload: a map of character use data keyed by id, the selected character id and a
 * flag. The simple read and the simple write use the same field order: count, entries, selectID,
 * isAllHeros. Changing one means changing the other. The shadow copy shares the map with its
 * source, while the deep copy builds a new map of copied entries.
 */
using ShineEngine;

public class GCharacterPartData:CharacterPartData
{
	/// <summary>
	/// Type id stored in `_dataID` so this payload can be recognised.
	/// </summary>
	public const int dataID=10808;
	
	/** 角色数据 */
	public IntObjectMap<GCharacterUseData> characters;
	/** 当前选中人物 */
	public int selectID;
	/** 是否全角色 */
	public bool isAllHeros;
	
	public GCharacterPartData()
	{
		_dataID=GCharacterPartData.dataID;
	}
	
	/** 读取字节流（简版）可能多任是数据库自动返回，需要克隆后才能赋给scene用*/
	protected override void toReadBytesSimple(BytesReadStream stream)
	{
		// Base fields come first in the stream, so the base read must run before this part's own
		// fields.
		base.toReadBytesSimple(stream);
		
		int len=stream.readLen();
		
		// An existing map is cleared and reused rather than replaced, so holders of the old
		// reference see the new contents.
		if(characters!=null)
		{
			characters.clear();
			characters.ensureCapacity(len);
		}
		else
		{
			characters=new IntObjectMap<GCharacterUseData>(len);
		}
		
		IntObjectMap<GCharacterUseData> charactersT=characters;
		
		// Counts down only to read len entries. The order of the entries does not matter, because
		// each is stored by its id.
		for(int i=len-1;i>=0;--i)
		{
			GCharacterUseData v=new GCharacterUseData();
			v.readBytesSimple(stream);
			charactersT.put(v.id,v);
		}
		
		selectID=stream.readInt();
		isAllHeros=stream.readBoolean();
	}
	
	/** 写入字节流（简版）src用mData写入*/
	protected override void toWriteBytesSimple(BytesWriteStream stream)
	{
		base.toWriteBytesSimple(stream);
		// The count written is size(), while the loop below walks the backing values array. Null
		// slots are skipped, so only size() entries follow the count.
		stream.writeLen(characters.size());
		GCharacterUseData[] values2=characters.getValues();
		for(int i=values2.Length-1;i>=0;--i)
		{
			GCharacterUseData v=values2[i];
			if(v!=null)
			{
				v.writeBytesSimple(stream);
			}
		}
		
		stream.writeInt(selectID);
		stream.writeBoolean(isAllHeros);
	}
	
	/** 复制数据(潜拷贝) */
	protected override void toShadowCopy(BaseData data)
	{
		base.toShadowCopy(data);
		
		if(!(data is GCharacterPartData))
			return;
		
		// After this, both objects point to the same characters map, so changes through either one
		// show in both.
		GCharacterPartData mData=(GCharacterPartData)data;
		
		characters=mData.characters;
		selectID=mData.selectID;
		isAllHeros=mData.isAllHeros;
	}
	
	/** 复制数据(深拷贝) */
	protected override void toCopy(BaseData data)
	{
		base.toCopy(data);
		
		if(!(data is GCharacterPartData))
			return;
		
		GCharacterPartData mData=(GCharacterPartData)data;
		
		// A new map is sized to the source's count, and each non-null entry is copied into a new
		// GCharacterUseData, so later edits do not reach the source.
		characters=new IntObjectMap<GCharacterUseData>(mData.characters.size());
		IntObjectMap<GCharacterUseData> charactersT=characters;
		GCharacterUseData[] values2=mData.characters.getValues();
		for(int i=values2.Length-1;i>=0;--i)
		{
			GCharacterUseData v=values2[i];
			if(v!=null)
			{
				GCharacterUseData v2=new GCharacterUseData();
				v2.copy(v);
				charactersT.put(v2.id,v2);
			}
		}
		
		selectID=mData.selectID;
		isAllHeros=mData.isAllHeros;
	}
}
