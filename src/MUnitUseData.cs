/*
 * Describes a unit in use under type ID 711: its config id, level, appearance data and combat
 * data. The two ints are written first, then the avatar and fight records each write their own
 * bytes into the same stream. Reading always builds new avatar and fight objects, and the deep
 * copy does the same through copy, while the shallow copy shares them with the source. Subclasses
 * such as CharacterUseData reuse all of this and only supply getFightUnitID.
 */
using ShineEngine;

/// <summary>
/// 单位使用数据
/// </summary>
public class MUnitUseData:BaseData
{
	/// <summary>
	/// 数据类型ID
	/// </summary>
	public const int dataID=711;
	
	/// <summary>
	/// 配置表ID
	/// </summary>
	public int id;
	/// <summary>
	/// 等级
	/// </summary>
	public int level;
	/// <summary>
	/// 形象数据
	/// </summary>
	public UnitAvatarData avatar;
	/// <summary>
	/// 战斗信息
	/// </summary>
	public UnitFightData fight;
	
	public MUnitUseData()
	{
		_dataID=dataID;
	}
	
	public override string getDataClassName()
	{
		return "MUnitUseData";
	}
	
	/// <summary>
	/// (反序列化后)构造方法
	/// </summary>
	protected override void toReadBytesSimple(BytesReadStream stream)
	{
		id=stream.readInt();
		
		level=stream.readInt();
		
		// Unlike the maps in CharacterCacheData, the nested records are replaced on every read, so
		// references held elsewhere keep the old data.
		avatar=new UnitAvatarData();
		avatar.readBytesSimple(stream);
		
		fight=new UnitFightData();
		fight.readBytesSimple(stream);
		
	}
	
	/// <summary>
	/// 序列化
	/// </summary>
	protected override void toWriteBytesSimple(BytesWriteStream stream)
	{
		stream.writeInt(id);
		
		stream.writeInt(level);
		
		// avatar and fight must be non-null here; initDefault, a read or a copy sets them.
		avatar.writeBytesSimple(stream);
		
		fight.writeBytesSimple(stream);
		
	}
	
	/// <summary>
	/// 复制(潜拷贝)
	/// </summary>
	protected override void toShadowCopy(BaseData data)
	{
		if(!(data is MUnitUseData))
			return;
		 
		MUnitUseData mData=(MUnitUseData)data;
		
		id=mData.id;
		
		level=mData.level;
		
		avatar=mData.avatar;
		
		fight=mData.fight;
		
	}
	
	/// <summary>
	/// 复制(深拷贝)
	/// </summary>
	protected override void toCopy(BaseData data)
	{
		if(!(data is MUnitUseData))
			return;
		 
		MUnitUseData mData=(MUnitUseData)data;
		
		id=mData.id;
		
		level=mData.level;
		
		avatar=new UnitAvatarData();
		avatar.copy(mData.avatar);
		
		fight=new UnitFightData();
		fight.copy(mData.fight);
		
	}
	
	/// <summary>
	/// 与某对象相等比较
	/// </summary>
	protected override bool toDataEquals(BaseData data)
	{
		MUnitUseData mData=(MUnitUseData)data;
		
		if(id!=mData.id)
			return false;
		
		if(level!=mData.level)
			return false;
		
		// A null avatar or fight on this side makes the records unequal.
		if(avatar==null)
			return false;
		
		if(!avatar.dataEquals(mData.avatar))
			return false;
		
		if(fight==null)
			return false;
		
		if(!fight.dataEquals(mData.fight))
			return false;
		
		return true;
	}
	
	protected override void toWriteDataString(DataWriter writer)
	{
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
		writer.sb.Append("avatar");
		writer.sb.Append(':');
		avatar.writeDataString(writer);
		writer.writeEnter();
		writer.writeTabs();
		writer.sb.Append("fight");
		writer.sb.Append(':');
		fight.writeDataString(writer);
		writer.writeEnter();
	}
	
	public override void initDefault()
	{
		avatar=new UnitAvatarData();
		avatar.initDefault();
		
		fight=new UnitFightData();
		fight.initDefault();
		
	}
	
	/// <summary>
	/// 获取战斗单位ID
	/// </summary>
	public virtual int getFightUnitID()
	{
		// -1 is the result when a subclass supplies no fight unit.
		return -1;
	}
}
