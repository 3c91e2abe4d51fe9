/*
 * Holds a bare rank position with its score value, written as an int then a long with no nested
 * data. Shallow and deep copy do the same thing because both fields are value types.
 */
using ShineEngine;

public class RankSimpleData : BaseData
{
	public const int dataID = 235;

	public int rank;

	public long value;

	public RankSimpleData()
	{
		_dataID = dataID;
	}

	public override string getDataClassName()
	{
		return "RankSimpleData";
	}

	protected override void toReadBytesSimple(BytesReadStream stream)
	{
		// Reads rank then value; the writer must keep this same order.
		rank = stream.readInt();
		value = stream.readLong();
	}

	protected override void toWriteBytesSimple(BytesWriteStream stream)
	{
		stream.writeInt(rank);
		stream.writeLong(value);
	}

	protected override void toShadowCopy(BaseData data)
	{
		RankSimpleData other = data as RankSimpleData;

		if (other == null)
			return;

		rank = other.rank;
		value = other.value;
	}

	protected override void toCopy(BaseData data)
	{
		RankSimpleData other = data as RankSimpleData;

		if (other == null)
			return;

		rank = other.rank;
		value = other.value;
	}

	protected override bool toDataEquals(BaseData data)
	{
		RankSimpleData other = (RankSimpleData)data;

		if (rank != other.rank)
			return false;

		if (value != other.value)
			return false;

		return true;
	}

	protected override void toWriteDataString(DataWriter writer)
	{
		writer.writeTabs();
		writer.sb.Append("rank");
		writer.sb.Append(':');
		// For rank 5 and value 1200 the output is the lines "rank:5" and "value:1200".
		writer.sb.Append(rank);
		writer.writeEnter();

		writer.writeTabs();
		writer.sb.Append("value");
		writer.sb.Append(':');
		writer.sb.Append(value);
		writer.writeEnter();
	}

	/// <summary>
	/// Sets nothing, so a default entry has rank 0 and value 0.
	/// </summary>
	public override void initDefault()
	{
	}
}
