/*
 * Bundle of all nine part payloads for one player. Each of the read, write, copy, compare and
 * print paths walks the parts in the same order: system, func, grole, gscene, gcharacter, social,
 * melee, lottery, solo. The full stream form wraps the parts with a mark from the stream helpers,
 * and the simple form writes them back to back. A stream can only be read by the form that wrote
 * it. Shadow copy shares each part object, while deep copy creates a new part and copies into it.
 */
using ShineEngine;

/// <summary>
/// 先占client用法,本身数据就是Player数据到的. 
/// 
/// </summary>
public partial class GPlayerListData:PlayerListData
{
	/// <summary>
	/// Type id stored in `_dataID` so this payload can be recognised.
	/// </summary>
	public const int dataID=11009;
	/** 乱斗数据 */
	public MeleePartData melee;
	/** 扭蛋数据 */
	public LotteryPartData lottery;
	/** 单人玩发数据 */
	public SoloPartData solo;
	/* 角色 */
	public GRolePartData grole;
	/* 场景 */
	public GScenePartData gscene;
	/* 角色 */
	public GCharacterPartData gcharacter;
	
	public GPlayerListData()
	{
		_dataID=dataID;
	}
	
	/** 读取字节流(完整版)(服务器用) */
	protected override void toReadBytesFull(BytesReadStream stream)
	{
		// The mark returned here is passed back to disReadBytes after the last part, so the nine
		// reads sit inside one bracketed block. Adding a part means adding it inside this bracket,
		// at the same place as in toWriteBytesFull.
		int mark=BytesReadStream.getReadBytes(stream);
		system=new SystemPartData();
		system.readBytesFull(stream);
		func=new FuncPartData();
		func.readBytesFull(stream);
		grole=new GRolePartData();
		grole.readBytesFull(stream);
		gscene=new GScenePartData();
		gscene.readBytesFull(stream);
		gcharacter=new GCharacterPartData();
		gcharacter.readBytesFull(stream);
		social=new SocialPartData();
		social.readBytesFull(stream);
		melee=new MeleePartData();
		melee.readBytesFull(stream);
		lottery=new LotteryPartData();
		lottery.readBytesFull(stream);
		solo=new SoloPartData();
		solo.readBytesFull(stream);
		BytesReadStream.disReadBytes(stream,mark);
	}
	
	/** 写入字节流(完整版)(服务器用) */
	protected override void toWriteBytesFull(BytesWriteStream stream)
	{
		// Paired with toReadBytesFull: the same mark-bracketing with the write helpers, and the
		// same part order.
		int mark=BytesWriteStream.getWriteBytes(stream);
		system.writeBytesFull(stream);
		func.writeBytesFull(stream);
		grole.writeBytesFull(stream);
		gscene.writeBytesFull(stream);
		gcharacter.writeBytesFull(stream);
		social.writeBytesFull(stream);
		melee.writeBytesFull(stream);
		lottery.writeBytesFull(stream);
		solo.writeBytesFull(stream);
		BytesWriteStream.disWriteBytes(stream,mark);
	}
	
	/** 读取字节流(简版)(cache用) */
	protected override void toReadBytesSimple(BytesReadStream stream)
	{
		// Every part is replaced by a new object before reading, so part objects held from an
		// earlier read are not changed.
		system=new SystemPartData();
		system.readBytesSimple(stream);
		func=new FuncPartData();
		func.readBytesSimple(stream);
		grole=new GRolePartData();
		grole.readBytesSimple(stream);
		gscene=new GScenePartData();
		gscene.readBytesSimple(stream);
		gcharacter=new GCharacterPartData();
		gcharacter.readBytesSimple(stream);
		social=new SocialPartData();
		social.readBytesSimple(stream);
		melee=new MeleePartData();
		melee.readBytesSimple(stream);
		lottery=new LotteryPartData();
		lottery.readBytesSimple(stream);
		solo=new SoloPartData();
		solo.readBytesSimple(stream);
	}
	
	/** 写入字节流(简版)(cache用) */
	protected override void toWriteBytesSimple(BytesWriteStream stream)
	{
		// Every part must be non-null here; the order must match toReadBytesSimple exactly.
		system.writeBytesSimple(stream);
		func.writeBytesSimple(stream);
		grole.writeBytesSimple(stream);
		gscene.writeBytesSimple(stream);
		gcharacter.writeBytesSimple(stream);
		social.writeBytesSimple(stream);
		melee.writeBytesSimple(stream);
		lottery.writeBytesSimple(stream);
		solo.writeBytesSimple(stream);
	}
	
	/** 复制数据(潜拷贝,会影响原对象) */
	protected override void toShadowCopy(BaseData data)
	{
		if(!(data is GPlayerListData))
			return;
		
		GPlayerListData mData=(GPlayerListData)data;
		
		// Only the references are copied, so both list data objects share every part object.
		system=mData.system;
		func=mData.func;
		grole=mData.grole;
		gscene=mData.gscene;
		gcharacter=mData.gcharacter;
		social=mData.social;
		melee=mData.melee;
		lottery=mData.lottery;
		solo=mData.solo;
	}
	
	/** 复制数据(深拷贝,不影响原对象) */
	protected override void toCopy(BaseData data)
	{
		if(!(data is GPlayerListData))
			return;
		
		GPlayerListData mData=(GPlayerListData)data;
		
		// A new part is created and filled with copy() for each field, so the two list data
		// objects share no part object.
		system=new SystemPartData();
		system.copy(mData.system);
		func=new FuncPartData();
		func.copy(mData.func);
		grole=new GRolePartData();
		grole.copy(mData.grole);
		gscene=new GScenePartData();
		gscene.copy(mData.gscene);
		gcharacter=new GCharacterPartData();
		gcharacter.copy(mData.gcharacter);
		social=new SocialPartData();
		social.copy(mData.social);
		melee=new MeleePartData();
		melee.copy(mData.melee);
		lottery=new LotteryPartData();
		lottery.copy(mData.lottery);
		solo=new SoloPartData();
		solo.copy(mData.solo);
	}
	
	/** 获取数据类名 */
	public override string getDataClassName()
	{
		// Returns a fixed type name string rather than a name read through reflection.
		return "GPlayerListData";
	}
	
	/** 数据是否相等(排除dataID) */
	protected override bool toDataEquals(BaseData data)
	{
		// The data is cast without a type check. Parts are compared in stream order, and the first
		// part that is null on this side or differs returns false.
		GPlayerListData mData=(GPlayerListData)data;
		
		if(system==null)
		{
			return false;
		}
		
		if(!system.dataEquals(mData.system))
		{
			return false;
		}
		
		if(func==null)
		{
			return false;
		}
		
		if(!func.dataEquals(mData.func))
		{
			return false;
		}
		
		if(grole==null)
		{
			return false;
		}
		
		if(!grole.dataEquals(mData.grole))
		{
			return false;
		}
		
		if(gscene==null)
		{
			return false;
		}
		
		if(!gscene.dataEquals(mData.gscene))
		{
			return false;
		}
		
		if(gcharacter==null)
		{
			return false;
		}
		
		if(!gcharacter.dataEquals(mData.gcharacter))
		{
			return false;
		}
		
		if(social==null)
		{
			return false;
		}
		
		if(!social.dataEquals(mData.social))
		{
			return false;
		}
		
		if(melee==null)
		{
			return false;
		}
		
		if(!melee.dataEquals(mData.melee))
		{
			return false;
		}
		
		if(lottery==null)
		{
			return false;
		}
		
		if(!lottery.dataEquals(mData.lottery))
		{
			return false;
		}
		
		if(solo==null)
		{
			return false;
		}
		
		if(!solo.dataEquals(mData.solo))
		{
			return false;
		}
		
		return true;
	}
	
	/** 写入数据字符串 */
	protected override void toWriteDataString(DataWriter writer)
	{
		// Each part is printed on its own line as an indented "name:" followed by that part's own
		// output.
		writer.writeTabs();
		writer.sb.Append("system");
		writer.sb.Append(':');
		system.writeDataString(writer);
		writer.writeEnter();
		writer.writeTabs();
		writer.sb.Append("func");
		writer.sb.Append(':');
		func.writeDataString(writer);
		writer.writeEnter();
		writer.writeTabs();
		writer.sb.Append("grole");
		writer.sb.Append(':');
		grole.writeDataString(writer);
		writer.writeEnter();
		writer.writeTabs();
		writer.sb.Append("gscene");
		writer.sb.Append(':');
		gscene.writeDataString(writer);
		writer.writeEnter();
		writer.writeTabs();
		writer.sb.Append("gcharacter");
		writer.sb.Append(':');
		gcharacter.writeDataString(writer);
		writer.writeEnter();
		writer.writeTabs();
		writer.sb.Append("social");
		writer.sb.Append(':');
		social.writeDataString(writer);
		writer.writeEnter();
		writer.writeTabs();
		writer.sb.Append("melee");
		writer.sb.Append(':');
		melee.writeDataString(writer);
		writer.writeEnter();
		writer.writeTabs();
		writer.sb.Append("lottery");
		writer.sb.Append(':');
		lottery.writeDataString(writer);
		writer.writeEnter();
		writer.writeTabs();
		writer.sb.Append("solo");
		writer.sb.Append(':');
		solo.writeDataString(writer);
		writer.writeEnter();
	}
}
