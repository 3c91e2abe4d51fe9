/*
 * How a player shows to others (in a ranking, a match): name, sex, vocation, level and the area
 * the role was made in. The game extends it with its portrait and melee rank.
 */
using ShineEngine;

/// <summary>
/// 角色显示数据
/// </summary>
public class RoleShowData:BaseData
{
	public const int dataID=234;

	/** 名字 */
	public string name;
	/** 性别 */
	public int sex;
	/** 职业 */
	public int vocation;
	/** 等级 */
	public int level;
	/** 创建区ID */
	public int createAreaID;

	public RoleShowData()
	{
		_dataID=dataID;
	}

	protected override void toReadBytesSimple(BytesReadStream stream)
	{
		name=stream.readUTF();
		sex=stream.readInt();
		vocation=stream.readInt();
		level=stream.readInt();
		createAreaID=stream.readInt();
	}

	protected override void toWriteBytesSimple(BytesWriteStream stream)
	{
		stream.writeUTF(name);
		stream.writeInt(sex);
		stream.writeInt(vocation);
		stream.writeInt(level);
		stream.writeInt(createAreaID);
	}

	protected override void toShadowCopy(BaseData data)
	{
		toCopy(data);
	}

	protected override void toCopy(BaseData data)
	{
		if(!(data is RoleShowData))
			return;

		RoleShowData mData=(RoleShowData)data;

		name=mData.name;
		sex=mData.sex;
		vocation=mData.vocation;
		level=mData.level;
		createAreaID=mData.createAreaID;
	}

	protected override bool toDataEquals(BaseData data)
	{
		RoleShowData mData=(RoleShowData)data;

		return name==mData.name && sex==mData.sex && vocation==mData.vocation && level==mData.level && createAreaID==mData.createAreaID;
	}

	protected override void toWriteDataString(DataWriter writer)
	{
		writer.writeTabs();
		writer.sb.Append("name:"+name+" sex:"+sex+" vocation:"+vocation+" level:"+level+" createAreaID:"+createAreaID);
		writer.writeEnter();
	}

	public override void initDefault()
	{
		name="";
	}

	/** 数据改变(type为部分类型,本类没有) */
	public virtual void onChange(int type,int arg0,string arg1)
	{
	}
}
