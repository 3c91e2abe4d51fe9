/*
 * Holds who a unit is: its type, group ID, level, owning player and controlling player, with -1
 * meaning none for the two player IDs. BaseData drives the protected to* hooks for binary reading
 * and writing, copying, comparing and text output, and each hook walks the same five fields in the
 * same order. getUnitType turns the runtime data ID into a unit category, so a subclass that sets
 * its own ID gets its own category.
 */
using ShineEngine;

/// <summary>
/// 220-unit数据
/// </summary>
public class UnitIdentityData:BaseData
{
	/** 数据ID */
	public const int dataID=229;
	
	/** 阵营中ID(-1表示游离) */
	public int id;
	/** 类型类型 */
	public int type;
	/** 等级 */
	public int level;
	/** 控制方playerID(-1为无控制方) */
	public long controlPlayerID=-1L;
	/** 拿出来,给客户端筛选用 */
	public long playerID=-1L;
	
	public UnitIdentityData()
	{
		// Subclass constructors overwrite this after the base constructor runs, which is how
		// getUnitType tells the variants apart.
		_dataID=dataID;
	}
	
	/// <summary>
	/// 简版读取
	/// </summary>
	protected override void toReadBytesSimple(BytesReadStream stream)
	{
		// The read order must mirror toWriteBytesSimple exactly: three ints, then two longs, as
		// type, id, level, playerID, controlPlayerID; swapping any pair scrambles the values.
		type=stream.readInt();
		
		id=stream.readInt();
		
		level=stream.readInt();
		
		playerID=stream.readLong();
		
		controlPlayerID=stream.readLong();
		
	}
	
	/// <summary>
	/// 简版写入
	/// </summary>
	protected override void toWriteBytesSimple(BytesWriteStream stream)
	{
		stream.writeInt(type);
		
		stream.writeInt(id);
		
		stream.writeInt(level);
		
		stream.writeLong(playerID);
		
		stream.writeLong(controlPlayerID);
		
	}
	
	protected override void toShadowCopy(BaseData data)
	{
		if(!(data is UnitIdentityData))
			return;
		
		UnitIdentityData mData=(UnitIdentityData)data;
		
		// All fields are plain values, so the shadow copy and the full copy give the same result.
		type=mData.type;
		
		id=mData.id;
		
		level=mData.level;
		
		playerID=mData.playerID;
		
		controlPlayerID=mData.controlPlayerID;
		
	}
	
	protected override void toCopy(BaseData data)
	{
		if(!(data is UnitIdentityData))
			return;
		
		UnitIdentityData mData=(UnitIdentityData)data;
		
		type=mData.type;
		
		id=mData.id;
		
		level=mData.level;
		
		playerID=mData.playerID;
		
		controlPlayerID=mData.controlPlayerID;
		
	}
	
	protected override bool toDataEquals(BaseData data)
	{
		UnitIdentityData mData=(UnitIdentityData)data;
		
		if(type!=mData.type)
			return false;
		
		if(id!=mData.id)
			return false;
		
		if(level!=mData.level)
			return false;
		
		if(playerID!=mData.playerID)
			return false;
		
		if(controlPlayerID!=mData.controlPlayerID)
			return false;
		
		return true;
	}
	
	public override string getDataClassName()
	{
		return "UnitIdentityData";
	}
	
	protected override void toWriteDataString(DataWriter writer)
	{
		writer.writeTabs();
		writer.sb.Append("type");
		writer.sb.Append(':');
		writer.sb.Append(type);
		writer.writeEnter();
		
		writer.writeTabs();
		writer.sb.Append("id");
		writer.sb.Append(':');
		writer.sb.Append(id);
		writer.writeEnter();
		
		writer.writeTabs();
		writer.sb.Append("level");
		writer.sb.Append(':');
		writer.sb.Append(level);
		writer.writeEnter();
		
		writer.writeTabs();
		writer.sb.Append("playerID");
		writer.sb.Append(':');
		writer.sb.Append(playerID);
		writer.writeEnter();
		
		writer.writeTabs();
		writer.sb.Append("controlPlayerID");
		writer.sb.Append(':');
		writer.sb.Append(controlPlayerID);
		writer.writeEnter();
		
	}
	
	public override void initDefault()
	{
	}
	
	/** 得到战斗中的ID */
	public virtual int getFightUnitID()
	{
		// Subclasses override this; the base record reports -1.
		return -1;
	}
	
	/** 得到单位分类的单位类型 */
	public int getUnitType()
	{
		// Keys on the runtime ID, not the declared type: a VehicleIdentityData carries 232 and
		// gets 6, while a plain UnitIdentityData keeps 229, matches no case and gets -1.
		switch(_dataID)
		{
			case CharacterIdentityData.dataID:
			{
				return UnitType.Character;
			}
			case 219:
			{
				return UnitType.Monster;
			}
			case 220:
			{
				return UnitType.Npc;
			}
			case PuppetIdentityData.dataID:
			{
				return UnitType.Puppet;
			}
			case 222:
			{
				return UnitType.Pet;
			}
			case VehicleIdentityData.dataID:
			{
				return UnitType.Vehicle;
			}
			case 223:
			{
				return UnitType.Spell;
			}
		}
		
		return -1;
	}
}
