/*
 * Caches a character's live state as three maps: attribute values by attribute key, buffs keyed by
 * their instanceID, and cooldowns keyed by their id. Each map goes on the wire as a length
 * followed by its entries. Buff and cooldown keys are not written; they are rebuilt from the
 * values on read. Reading reuses existing maps by clearing them, while the deep copy builds fresh
 * maps and copies each buff and cooldown. Writing, comparing and printing call methods on all
 * three maps directly, so initDefault, a read or a copy must set them first.
 */
using ShineEngine;

/// <summary>
/// 角色缓存数据
/// </summary>
public class CharacterCacheData:BaseData
{
	/// <summary>
	/// 数据类型ID
	/// </summary>
	public const int dataID=702;
	
	/// <summary>
	/// 当前属性
	/// </summary>
	public IntIntMap currentAttributes;
	/// <summary>
	/// buff组
	/// </summary>
	public IntObjectMap<BuffData> buffs;
	/// <summary>
	/// cd组
	/// </summary>
	public IntObjectMap<CDData> cds;
	
	public CharacterCacheData()
	{
		_dataID=dataID;
	}
	
	public override string getDataClassName()
	{
		return "CharacterCacheData";
	}
	
	/// <summary>
	/// (反序列化后)构造方法
	/// </summary>
	protected override void toReadBytesSimple(BytesReadStream stream)
	{
		int len;
		
		// Each block starts with its entry count, which toWriteBytesSimple takes from size(); the
		// loop below only counts down, so its direction has no effect on what is read.
		len=stream.readLen();
		
		if(currentAttributes!=null)
		{
			// Clearing and growing the existing map keeps the same instance, so a record that
			// shares it through a shallow copy sees the new contents too.
			currentAttributes.clear();
			currentAttributes.ensureCapacity(len);
		}
		else
		{
			currentAttributes=new IntIntMap(len);
		}
		
		IntIntMap currentAttributesT=currentAttributes;
		
		for(int i=len-1;i>=0;--i)
		{
			{
				// Each attribute entry is two ints, key then value; for example a map holding
				// 1:100 and 2:50 arrives as the count 2 followed by two such pairs.
				int k=stream.readInt();
				int v=stream.readInt();
				
				currentAttributesT.put(k,v);
			}
		}
		
		len=stream.readLen();
		
		if(buffs!=null)
		{
			buffs.clear();
			buffs.ensureCapacity(len);
		}
		else
		{
			buffs=new IntObjectMap<BuffData>(len);
		}
		
		IntObjectMap<BuffData> buffsT=buffs;
		
		for(int i=len-1;i>=0;--i)
		{
			{
				BuffData v=new BuffData();
				v.readBytesSimple(stream);
				
				// The map key is taken from the buff's own instanceID, not read separately from
				// the stream.
				buffsT.put(v.instanceID,v);
			}
		}
		
		len=stream.readLen();
		
		if(cds!=null)
		{
			cds.clear();
			cds.ensureCapacity(len);
		}
		else
		{
			cds=new IntObjectMap<CDData>(len);
		}
		
		IntObjectMap<CDData> cdsT=cds;
		
		for(int i=len-1;i>=0;--i)
		{
			{
				CDData v=new CDData();
				v.readBytesSimple(stream);
				
				// Cooldowns are keyed the same way, by the id inside each CDData.
				cdsT.put(v.id,v);
			}
		}
		
	}
	
	/// <summary>
	/// 序列化
	/// </summary>
	protected override void toWriteBytesSimple(BytesWriteStream stream)
	{
		stream.writeLen(currentAttributes.size());
		
		int freeValIntIntMap;
		
		// Empty slots in the key table hold the map's free value; only slots whose key differs
		// from it are written, so the pairs that follow the count are the occupied entries.
		freeValIntIntMap=currentAttributes.getFreeValue();
			
		int[] tables0=currentAttributes.getKeys();
		int[] values0=currentAttributes.getValues();
		
		for(int i=tables0.Length-1;i>=0;--i)
		{
			if(tables0[i]!=freeValIntIntMap)
			{
				int k=tables0[i];
				int v=values0[i];
				
				stream.writeInt(k);
				stream.writeInt(v);
			}
		}
		
		stream.writeLen(buffs.size());
		
		BuffData[] values2=buffs.getValues();
		
		for(int i=values2.Length-1;i>=0;--i)
		{
			BuffData v=values2[i];
			
			// Unused value slots are null and are skipped; each buff writes only its own fields,
			// and the reader rebuilds the key from instanceID.
			if(v!=null)
			{
				v.writeBytesSimple(stream);
			}
		}
		
		stream.writeLen(cds.size());
		
		CDData[] values3=cds.getValues();
		
		for(int i=values3.Length-1;i>=0;--i)
		{
			CDData v=values3[i];
			
			if(v!=null)
			{
				v.writeBytesSimple(stream);
			}
		}
		
	}
	
	/// <summary>
	/// 复制(潜拷贝)
	/// </summary>
	protected override void toShadowCopy(BaseData data)
	{
		if(!(data is CharacterCacheData))
			return;
		 
		CharacterCacheData mData=(CharacterCacheData)data;
		
		// The shallow copy shares the same map instances with the source, so later changes through
		// either record show in both.
		currentAttributes=mData.currentAttributes;
		
		buffs=mData.buffs;
		
		cds=mData.cds;
		
	}
	
	/// <summary>
	/// 复制(深拷贝)
	/// </summary>
	protected override void toCopy(BaseData data)
	{
		if(!(data is CharacterCacheData))
			return;
		 
		CharacterCacheData mData=(CharacterCacheData)data;
		
		// Each new map is sized to the source's entry count. Attribute pairs are plain ints copied
		// as they are, while each buff and cooldown below is deep-copied into a new object before
		// insertion.
		currentAttributes=new IntIntMap(mData.currentAttributes.size());
		
		IntIntMap currentAttributesT=currentAttributes;
		
		int freeValIntIntMap;
		
		freeValIntIntMap=mData.currentAttributes.getFreeValue();
			
		int[] tables0=mData.currentAttributes.getKeys();
		int[] values0=mData.currentAttributes.getValues();
		
		for(int i=tables0.Length-1;i>=0;--i)
		{
			if(tables0[i]!=freeValIntIntMap)
			{
				int k=tables0[i];
				int v=values0[i];
				
				int k2=k;
				int v2=v;
				
				currentAttributesT.put(k2,v2);
			}
		}
		
		buffs=new IntObjectMap<BuffData>(mData.buffs.size());
		
		IntObjectMap<BuffData> buffsT=buffs;
		
		BuffData[] values2=mData.buffs.getValues();
		
		for(int i=values2.Length-1;i>=0;--i)
		{
			BuffData v=values2[i];
			
			if(v!=null)
			{
				BuffData v2=new BuffData();
				v2.copy(v);
				
				buffsT.put(v2.instanceID,v2);
			}
		}
		
		cds=new IntObjectMap<CDData>(mData.cds.size());
		
		IntObjectMap<CDData> cdsT=cds;
		
		CDData[] values3=mData.cds.getValues();
		
		for(int i=values3.Length-1;i>=0;--i)
		{
			CDData v=values3[i];
			
			if(v!=null)
			{
				CDData v2=new CDData();
				v2.copy(v);
				
				cdsT.put(v2.id,v2);
			}
		}
		
	}
	
	/// <summary>
	/// 与某对象相等比较
	/// </summary>
	protected override bool toDataEquals(BaseData data)
	{
		CharacterCacheData mData=(CharacterCacheData)data;
		
		// A null map on this side means unequal. The size check runs before the entry walk, so
		// equal sizes plus every local key matching means both maps hold the same entries.
		if(currentAttributes==null)
			return false;
		
		if(currentAttributes.size()!=mData.currentAttributes.size())
			return false;
		
		IntIntMap currentAttributes0=mData.currentAttributes;
		
		int freeValIntIntMap;
		
		freeValIntIntMap=currentAttributes.getFreeValue();
			
		int[] tables0=currentAttributes.getKeys();
		int[] values0=currentAttributes.getValues();
		
		for(int i=tables0.Length-1;i>=0;--i)
		{
			if(tables0[i]!=freeValIntIntMap)
			{
				int v=values0[i];
				// The other map is looked up by each occupied key of this map.
				int v0=currentAttributes0.get(tables0[i]);
				
				if(v!=v0)
					return false;
				
			}
		}
		
		if(buffs==null)
			return false;
		
		if(buffs.size()!=mData.buffs.size())
			return false;
		
		IntObjectMap<BuffData> buffs0=mData.buffs;
		
		int freeValintBuffDataIntObjectMap;
		
		freeValintBuffDataIntObjectMap=buffs.getFreeValue();
			
		int[] tables1=buffs.getKeys();
		BuffData[] values1=buffs.getValues();
		
		for(int i=tables1.Length-1;i>=0;--i)
		{
			if(tables1[i]!=freeValintBuffDataIntObjectMap)
			{
				BuffData v=values1[i];
				BuffData v0=buffs0.get(tables1[i]);
				
				if(v==null)
					return false;
				
				// Buffs compare through their own dataEquals, so their nested fields count toward
				// equality.
				if(!v.dataEquals(v0))
					return false;
				
			}
		}
		
		if(cds==null)
			return false;
		
		if(cds.size()!=mData.cds.size())
			return false;
		
		IntObjectMap<CDData> cds0=mData.cds;
		
		int freeValintCDDataIntObjectMap;
		
		freeValintCDDataIntObjectMap=cds.getFreeValue();
			
		int[] tables2=cds.getKeys();
		CDData[] values2=cds.getValues();
		
		for(int i=tables2.Length-1;i>=0;--i)
		{
			if(tables2[i]!=freeValintCDDataIntObjectMap)
			{
				CDData v=values2[i];
				CDData v0=cds0.get(tables2[i]);
				
				if(v==null)
					return false;
				
				if(!v.dataEquals(v0))
					return false;
				
			}
		}
		
		return true;
	}
	
	protected override void toWriteDataString(DataWriter writer)
	{
		writer.writeTabs();
		writer.sb.Append("currentAttributes");
		writer.sb.Append(':');
		// Each map prints as its name, a type label and its size in parentheses, for example
		// "buffs:Map<int,BuffData>(3)", then one "key:value" line per entry between braces.
		writer.sb.Append("Map<int,int>");
		writer.sb.Append('(');
		writer.sb.Append(currentAttributes.size());
		writer.sb.Append(')');
		writer.writeEnter();
		writer.writeLeftBrace();
		
		int freeValIntIntMap;
		
		freeValIntIntMap=currentAttributes.getFreeValue();
			
		int[] tables0=currentAttributes.getKeys();
		int[] values0=currentAttributes.getValues();
		
		for(int i=tables0.Length-1;i>=0;--i)
		{
			if(tables0[i]!=freeValIntIntMap)
			{
				int k=tables0[i];
				int v=values0[i];
				
				writer.writeTabs();
				writer.sb.Append(k);
				writer.sb.Append(':');
				writer.sb.Append(v);
				writer.writeEnter();
				
			}
		}
		
		writer.writeRightBrace();
		writer.writeEnter();
		writer.writeTabs();
		writer.sb.Append("buffs");
		writer.sb.Append(':');
		writer.sb.Append("Map<int,BuffData>");
		writer.sb.Append('(');
		writer.sb.Append(buffs.size());
		writer.sb.Append(')');
		writer.writeEnter();
		writer.writeLeftBrace();
		
		int freeValintBuffDataIntObjectMap;
		
		freeValintBuffDataIntObjectMap=buffs.getFreeValue();
			
		int[] tables1=buffs.getKeys();
		BuffData[] values1=buffs.getValues();
		
		for(int i=tables1.Length-1;i>=0;--i)
		{
			if(tables1[i]!=freeValintBuffDataIntObjectMap)
			{
				int k=tables1[i];
				BuffData v=values1[i];
				
				writer.writeTabs();
				writer.sb.Append(k);
				writer.sb.Append(':');
				// Each buff prints its own fields through its writeDataString, nested after its
				// key.
				v.writeDataString(writer);
				writer.writeEnter();
				
			}
		}
		
		writer.writeRightBrace();
		writer.writeEnter();
		writer.writeTabs();
		writer.sb.Append("cds");
		writer.sb.Append(':');
		writer.sb.Append("Map<int,CDData>");
		writer.sb.Append('(');
		writer.sb.Append(cds.size());
		writer.sb.Append(')');
		writer.writeEnter();
		writer.writeLeftBrace();
		
		int freeValintCDDataIntObjectMap;
		
		freeValintCDDataIntObjectMap=cds.getFreeValue();
			
		int[] tables2=cds.getKeys();
		CDData[] values2=cds.getValues();
		
		for(int i=tables2.Length-1;i>=0;--i)
		{
			if(tables2[i]!=freeValintCDDataIntObjectMap)
			{
				int k=tables2[i];
				CDData v=values2[i];
				
				writer.writeTabs();
				writer.sb.Append(k);
				writer.sb.Append(':');
				v.writeDataString(writer);
				writer.writeEnter();
				
			}
		}
		
		writer.writeRightBrace();
		writer.writeEnter();
	}
	
	public override void initDefault()
	{
		// Creates three empty maps, so a fresh record can be written, compared or printed without
		// null maps.
		currentAttributes=new IntIntMap();
		buffs=new IntObjectMap<BuffData>();
		cds=new IntObjectMap<CDData>();
	}
}
