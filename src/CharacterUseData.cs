/*
 * Unit data for a playable character under type ID 703. It adds no fields, so its bytes, copies,
 * equality and dump are exactly those of MUnitUseData. The only change is getFightUnitID, which
 * looks the combat unit ID up in the character config by the inherited id instead of returning the
 * base -1.
 */
using ShineEngine;

/// <summary>
/// 角色使用数据(703)
/// </summary>
public class CharacterUseData:MUnitUseData
{
	/// <summary>
	/// 数据类型ID
	/// </summary>
	public const int dataID=703;
	
	public CharacterUseData()
	{
		_dataID=dataID;
	}
	
	/// <summary>
	/// (反序列化后)构造方法
	/// </summary>
	protected override void toReadBytesSimple(BytesReadStream stream)
	{
		base.toReadBytesSimple(stream);
		
	}
	
	/// <summary>
	/// 序列化
	/// </summary>
	protected override void toWriteBytesSimple(BytesWriteStream stream)
	{
		base.toWriteBytesSimple(stream);
		
	}
	
	/// <summary>
	/// 复制(潜拷贝)
	/// </summary>
	protected override void toShadowCopy(BaseData data)
	{
		base.toShadowCopy(data);
		
	}
	
	/// <summary>
	/// 复制(深拷贝)
	/// </summary>
	protected override void toCopy(BaseData data)
	{
		base.toCopy(data);
		
	}
	
	/// <summary>
	/// 与某对象相等比较
	/// </summary>
	protected override bool toDataEquals(BaseData data)
	{
		if(!base.toDataEquals(data))
			return false;
		
		return true;
	}
	
	public override string getDataClassName()
	{
		return "CharacterUseData";
	}
	
	protected override void toWriteDataString(DataWriter writer)
	{
		base.toWriteDataString(writer);
	}
	
	public override void initDefault()
	{
		base.initDefault();
	}
	
	/// <summary>
	/// 获取战斗单位ID
	/// </summary>
	public override int getFightUnitID()
	{
		// The id must be set by a read or a copy before this is called, since the lookup uses it
		// directly.
		return CharacterConfig.get(id).fightUnitID;
	}
}
