/*
 * Holds a player's login summary under type ID 701: ID, name, sex, vocation and online flag. The
 * byte read and write methods must keep the same field order. Both copy methods do the same work,
 * because every field is a value type or an immutable string. Equality compares every field, and
 * the string dump prints one "name:value" line per field.
 */
using ShineEngine;

/// <summary>
/// 玩家登录数据(701)
/// </summary>
public class PlayerLoginData:BaseData
{
	/// <summary>
	/// 数据类型ID
	/// </summary>
	public const int dataID=701;
	
	/// <summary>
	/// 玩家ID
	/// </summary>
	public long playerID;
	/// <summary>
	/// 名字
	/// </summary>
	public string name;
	/// <summary>
	/// 性别
	/// </summary>
	public int sex;
	/// <summary>
	/// 是否在线
	/// </summary>
	public bool isOnline;
	/// <summary>
	/// 职业
	/// </summary>
	public int vocation;
	
	public PlayerLoginData()
	{
		_dataID=dataID;
	}
	
	/// <summary>
	/// (反序列化后)构造方法
	/// </summary>
	protected override void toReadBytesSimple(BytesReadStream stream)
	{
		playerID=stream.readLong();
		
		name=stream.readUTF();
		
		sex=stream.readInt();
		
		// On the wire vocation comes before isOnline, unlike the order the fields are declared in;
		// toWriteBytesSimple writes in this same order, so the two methods must change together.
		vocation=stream.readInt();
		
		isOnline=stream.readBoolean();
		
	}
	
	/// <summary>
	/// 序列化
	/// </summary>
	protected override void toWriteBytesSimple(BytesWriteStream stream)
	{
		stream.writeLong(playerID);
		
		stream.writeUTF(name);
		
		stream.writeInt(sex);
		
		stream.writeInt(vocation);
		
		stream.writeBoolean(isOnline);
		
	}
	
	/// <summary>
	/// 复制(潜拷贝)
	/// </summary>
	protected override void toShadowCopy(BaseData data)
	{
		// A source of another type is ignored and leaves this record unchanged.
		if(!(data is PlayerLoginData))
			return;
		 
		PlayerLoginData mData=(PlayerLoginData)data;
		
		playerID=mData.playerID;
		
		name=mData.name;
		
		sex=mData.sex;
		
		vocation=mData.vocation;
		
		isOnline=mData.isOnline;
		
	}
	
	/// <summary>
	/// 复制(深拷贝)
	/// </summary>
	protected override void toCopy(BaseData data)
	{
		if(!(data is PlayerLoginData))
			return;
		 
		PlayerLoginData mData=(PlayerLoginData)data;
		
		playerID=mData.playerID;
		
		name=mData.name;
		
		sex=mData.sex;
		
		vocation=mData.vocation;
		
		isOnline=mData.isOnline;
		
	}
	
	/// <summary>
	/// 与某对象相等比较
	/// </summary>
	protected override bool toDataEquals(BaseData data)
	{
		// The cast is unchecked, so data must already be a PlayerLoginData.
		PlayerLoginData mData=(PlayerLoginData)data;
		
		if(playerID!=mData.playerID)
			return false;
		
		// String != compares text, so two separate name instances with the same characters count
		// as equal.
		if(name!=mData.name)
			return false;
		
		if(sex!=mData.sex)
			return false;
		
		if(vocation!=mData.vocation)
			return false;
		
		if(isOnline!=mData.isOnline)
			return false;
		
		return true;
	}
	
	public override string getDataClassName()
	{
		return "PlayerLoginData";
	}
	
	protected override void toWriteDataString(DataWriter writer)
	{
		writer.writeTabs();
		writer.sb.Append("playerID");
		writer.sb.Append(':');
		writer.sb.Append(playerID);
		writer.writeEnter();
		writer.writeTabs();
		writer.sb.Append("name");
		writer.sb.Append(':');
		writer.sb.Append(name);
		writer.writeEnter();
		writer.writeTabs();
		writer.sb.Append("sex");
		writer.sb.Append(':');
		writer.sb.Append(sex);
		writer.writeEnter();
		writer.writeTabs();
		writer.sb.Append("vocation");
		writer.sb.Append(':');
		writer.sb.Append(vocation);
		writer.writeEnter();
		writer.writeTabs();
		writer.sb.Append("isOnline");
		writer.sb.Append(':');
		writer.sb.Append(isOnline);
		writer.writeEnter();
	}
	
	public override void initDefault()
	{
		
	}
}
