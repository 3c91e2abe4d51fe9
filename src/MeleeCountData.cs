/*
 * Per-player melee result record (ID 6207) with a fixed binary layout, a shallow copy, a deep
 * copy, field-by-field equality and a text dump. Reading and writing share one order: long
 * playerID, a presence flag followed by roleShowData when present, ints killNum, deadNum and
 * makeDamage, boolean isLevelUp, then int rank. A new field must go in the same position in both
 * methods.
 */
using ShineEngine;

/// <summary>
/// 个人乱斗结算(auto(createDataClass))
/// </summary>
public class MeleeCountData:BaseData
{
	/** 数据类型ID */
	public const int dataID=6207;

	/** playerID */
	public long playerID=0L;

	/** 展示属性组 */
	public GRoleShowData roleShowData;

	/** 击杀数 */
	public int killNum=0;

	/** 死亡数 */
	public int deadNum=0;

	/** 造成伤害数 */
	public int makeDamage=0;

	/** 是否升级 */
	public bool isLevelUp=false;

	/** 排名 */
	public int rank=0;

	public MeleeCountData()
	{
		_dataID=dataID;
	}

	protected override void toReadBytesSimple(BytesReadStream stream)
	{
		playerID=stream.readLong();

		// A false flag means no role data was sent; the field is set to null so a reused instance
		// drops old data.
		if (stream.readBoolean())
		{
			roleShowData=new GRoleShowData();
			roleShowData.readBytesSimple(stream);
		}
		else
		{
			roleShowData=null;
		}

		killNum=stream.readInt();

		deadNum=stream.readInt();

		makeDamage=stream.readInt();

		isLevelUp=stream.readBoolean();

		rank=stream.readInt();
	}

	protected override void toWriteBytesSimple(BytesWriteStream stream)
	{
		stream.writeLong(playerID);

		// Mirrors the read side: true plus the payload, or false alone.
		if (roleShowData!=null)
		{
			stream.writeBoolean(true);
			roleShowData.writeBytesSimple(stream);
		}
		else
		{
			stream.writeBoolean(false);
		}

		stream.writeInt(killNum);

		stream.writeInt(deadNum);

		stream.writeInt(makeDamage);

		stream.writeBoolean(isLevelUp);

		stream.writeInt(rank);
	}

	protected override void toShadowCopy(BaseData data)
	{
		// Any other type is ignored silently. roleShowData is shared by reference here, not
		// copied.
		if(!(data is MeleeCountData))
			return;

		MeleeCountData mData=(MeleeCountData)data;

		playerID=mData.playerID;

		roleShowData=mData.roleShowData;

		killNum=mData.killNum;

		deadNum=mData.deadNum;

		makeDamage=mData.makeDamage;

		isLevelUp=mData.isLevelUp;

		rank=mData.rank;
	}

	protected override void toCopy(BaseData data)
	{
		if(!(data is MeleeCountData))
			return;

		MeleeCountData mData=(MeleeCountData)data;

		playerID=mData.playerID;

		// The deep copy builds a new GRoleShowData, so edits to the copy never reach the source.
		if(mData.roleShowData!=null)
		{
			roleShowData=new GRoleShowData();
			roleShowData.copy(mData.roleShowData);
		}
		else
		{
			roleShowData=null;
		}

		killNum=mData.killNum;

		deadNum=mData.deadNum;

		makeDamage=mData.makeDamage;

		isLevelUp=mData.isLevelUp;

		rank=mData.rank;
	}

	protected override bool toDataEquals(BaseData data)
	{
		// The cast has no type check, so data must be a MeleeCountData or the cast throws
		// InvalidCastException.
		MeleeCountData mData=(MeleeCountData)data;

		if(playerID!=mData.playerID)
			return false;

		// Null role data on both sides counts as equal; null on only one side returns false.
		if(mData.roleShowData!=null)
		{
			if(roleShowData==null)
				return false;

			if(!roleShowData.dataEquals(mData.roleShowData))
				return false;
		}
		else if(roleShowData!=null)
		{
			return false;
		}

		if(killNum!=mData.killNum)
			return false;

		if(deadNum!=mData.deadNum)
			return false;

		if(makeDamage!=mData.makeDamage)
			return false;

		if(isLevelUp!=mData.isLevelUp)
			return false;

		if(rank!=mData.rank)
			return false;

		return true;
	}

	public override string getDataClassName()
	{
		return "MeleeCountData";
	}

	protected override void toWriteDataString(DataWriter writer)
	{
		// Each line is tab-indented as name:value; a missing roleShowData prints
		// GRoleShowData=null.
		writer.writeTabs(); writer.sb.Append("playerID"); writer.sb.Append(':'); writer.sb.Append(playerID); writer.writeEnter();

		writer.writeTabs(); writer.sb.Append("roleShowData"); writer.sb.Append(':'); if(roleShowData!=null){roleShowData.writeDataString(writer);} else{writer.sb.Append("GRoleShowData=null");} writer.writeEnter();

		writer.writeTabs(); writer.sb.Append("killNum"); writer.sb.Append(':'); writer.sb.Append(killNum); writer.writeEnter();

		writer.writeTabs(); writer.sb.Append("deadNum"); writer.sb.Append(':'); writer.sb.Append(deadNum); writer.writeEnter();

		writer.writeTabs(); writer.sb.Append("makeDamage"); writer.sb.Append(':'); writer.sb.Append(makeDamage); writer.writeEnter();

		writer.writeTabs(); writer.sb.Append("isLevelUp"); writer.sb.Append(':'); writer.sb.Append(isLevelUp); writer.writeEnter();

		writer.writeTabs(); writer.sb.Append("rank"); writer.sb.Append(':'); writer.sb.Append(rank); writer.writeEnter();
	}

	public override void initDefault()
	{
		
	}
}
