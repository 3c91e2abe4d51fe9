/*
 * The player's role: id, name, sex, vocation, level, exp, the area the role was made in and the
 * amount of each currency, indexed by currency type.
 */
using ShineEngine;

/// <summary>
/// 角色部件数据
/// </summary>
public class RolePartData:BaseData
{
	public const int dataID=5504;

	/** 玩家ID */
	public long playerID;
	/** 名字 */
	public string name;
	/** 性别 */
	public int sex;
	/** 职业 */
	public int vocation;
	/** 等级 */
	public int level;
	/** 经验 */
	public long exp;
	/** 创建区ID */
	public int createAreaID;
	/** 货币(按货币类型) */
	public long[] currencies;

	public RolePartData()
	{
		_dataID=dataID;
	}

	protected override void toReadBytesSimple(BytesReadStream stream)
	{
		playerID=stream.readLong();
		name=stream.readUTF();
		sex=stream.readInt();
		vocation=stream.readInt();
		level=stream.readInt();
		exp=stream.readLong();
		createAreaID=stream.readInt();
		// The currency count comes first, then one long per currency in type order; a count of
		// zero leaves an empty array.
		currencies=new long[stream.readLen()];

		for(int i=0;i<currencies.Length;++i)
			currencies[i]=stream.readLong();
	}

	protected override void toWriteBytesSimple(BytesWriteStream stream)
	{
		stream.writeLong(playerID);
		stream.writeUTF(name);
		stream.writeInt(sex);
		stream.writeInt(vocation);
		stream.writeInt(level);
		stream.writeLong(exp);
		stream.writeInt(createAreaID);
		// The order must mirror toReadBytesSimple field for field, with the count before the
		// values; currencies.Length throws on null, which is why initDefault sets an empty array.
		stream.writeLen(currencies.Length);

		foreach(long v in currencies)
			stream.writeLong(v);
	}

	protected override void toShadowCopy(BaseData data)
	{
		if(!(data is RolePartData))
			return;

		RolePartData mData=(RolePartData)data;

		playerID=mData.playerID;
		name=mData.name;
		sex=mData.sex;
		vocation=mData.vocation;
		level=mData.level;
		exp=mData.exp;
		createAreaID=mData.createAreaID;
		// A shadow copy shares the source's currencies array, so a change to one currency through
		// either object shows in both.
		currencies=mData.currencies;
	}

	protected override void toCopy(BaseData data)
	{
		toShadowCopy(data);

		// Cloning after the shadow copy gives this object its own currencies array; a null array
		// stays null.
		if(currencies!=null)
			currencies=(long[])currencies.Clone();
	}

	protected override bool toDataEquals(BaseData data)
	{
		RolePartData mData=(RolePartData)data;

		// SequenceEqual compares currencies element by element, so two distinct arrays with the
		// same amounts in the same order count as equal.
		return playerID==mData.playerID && name==mData.name && sex==mData.sex && vocation==mData.vocation && level==mData.level && exp==mData.exp
			&& createAreaID==mData.createAreaID && System.Linq.Enumerable.SequenceEqual(currencies,mData.currencies);
	}

	protected override void toWriteDataString(DataWriter writer)
	{
		writer.writeTabs();
		writer.sb.Append("playerID:"+playerID+" name:"+name+" sex:"+sex+" vocation:"+vocation+" level:"+level+" exp:"+exp+" createAreaID:"+createAreaID);
		writer.sb.Append(" currencies:"+string.Join(",",currencies));
		writer.writeEnter();
	}

	public override void initDefault()
	{
		name="";
		currencies=new long[0];
	}
}
