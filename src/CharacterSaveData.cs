/*
 * Stores a character's persisted data under type ID 712. The only field is the character id,
 * written and read as one int. Shallow and deep copies both just copy that int, and equality
 * compares it alone.
 */
using ShineEngine;

/// <summary>
/// 角色存库数据
/// </summary>
public class CharacterSaveData:BaseData
{
	/// <summary>
	/// 数据类型ID
	/// </summary>
	public const int dataID=712;
	
	/// <summary>
	/// 角色ID
	/// </summary>
	public int id;
	
	public CharacterSaveData()
	{
		_dataID=dataID;
	}
	
	public override string getDataClassName()
	{
		return "CharacterSaveData";
	}
	
	/// <summary>
	/// (反序列化后)构造方法
	/// </summary>
	protected override void toReadBytesSimple(BytesReadStream stream)
	{
		id=stream.readInt();
		
	}
	
	/// <summary>
	/// 序列化
	/// </summary>
	protected override void toWriteBytesSimple(BytesWriteStream stream)
	{
		stream.writeInt(id);
		
	}
	
	/// <summary>
	/// 复制(潜拷贝)
	/// </summary>
	protected override void toShadowCopy(BaseData data)
	{
		// A source of another type leaves id unchanged.
		if(!(data is CharacterSaveData))
			return;
		 
		CharacterSaveData mData=(CharacterSaveData)data;
		
		id=mData.id;
		
	}
	
	/// <summary>
	/// 复制(深拷贝)
	/// </summary>
	protected override void toCopy(BaseData data)
	{
		if(!(data is CharacterSaveData))
			return;
		 
		CharacterSaveData mData=(CharacterSaveData)data;
		
		id=mData.id;
		
	}
	
	/// <summary>
	/// 与某对象相等比较
	/// </summary>
	protected override bool toDataEquals(BaseData data)
	{
		// The cast is unchecked, so data must already be a CharacterSaveData.
		CharacterSaveData mData=(CharacterSaveData)data;
		
		if(id!=mData.id)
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
	}
	
	/// <summary>
	/// There is nothing to set up here, since the single int field starts at zero.
	/// </summary>
	public override void initDefault()
	{
		
	}
}
