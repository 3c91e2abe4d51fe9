/*
 * Holds a snapshot of leaderboard entries tagged with funcID and version. On the wire it is two
 * ints, a length, then each entry written with its own type. Reading refills the existing list
 * when one is present. Shallow copy shares the list, while deep copy clones every entry.
 */
using ShineEngine;

public class RankToolData : BaseData
{
	public const int dataID = 236;

	public int funcID;

	public int version;

	public SList<RankData> list;

	public RankToolData()
	{
		_dataID = dataID;
	}

	public override string getDataClassName()
	{
		return "RankToolData";
	}

	protected override void toReadBytesSimple(BytesReadStream stream)
	{
		funcID = stream.readInt();
		version = stream.readInt();

		int count = stream.readLen();

		// Clearing and refilling keeps the same list instance, so code already holding this list
		// sees the new contents.
		if (list != null)
		{
			list.clear();
			list.ensureCapacity(count);
		}
		else
		{
			list = new SList<RankData>();
		}

		SList<RankData> target = list;

		// The counter only sets how many times the loop runs; entries are still appended in stream
		// order, so index 0 stays the first entry written.
		for (int i = count - 1; i >= 0; i--)
		{
			RankData item = (RankData)stream.readDataSimpleNotNull();
			target.add(item);
		}
	}

	protected override void toWriteBytesSimple(BytesWriteStream stream)
	{
		stream.writeInt(funcID);
		stream.writeInt(version);

		// The length comes first so the reader knows how many entries follow.
		stream.writeLen(list.size());

		foreach (RankData item in list)
		{
			stream.writeDataSimpleNotNull(item);
		}
	}

	protected override void toShadowCopy(BaseData data)
	{
		RankToolData other = data as RankToolData;

		if (other == null)
			return;

		funcID = other.funcID;
		version = other.version;
		// The list is shared, not copied: adding or removing entries through either object changes
		// both.
		list = other.list;
	}

	protected override void toCopy(BaseData data)
	{
		RankToolData other = data as RankToolData;

		if (other == null)
			return;

		funcID = other.funcID;
		version = other.version;

		if (list != null)
		{
			list.clear();
			list.ensureCapacity(other.list.size());
		}
		else
		{
			list = new SList<RankData>();
		}

		SList<RankData> target = list;

		foreach (RankData item in other.list)
		{
			// Each entry is cloned, so the two snapshots hold no entries in common.
			RankData copy = (RankData)item.clone();
			target.add(copy);
		}
	}

	protected override bool toDataEquals(BaseData data)
	{
		RankToolData other = (RankToolData)data;

		if (funcID != other.funcID)
			return false;

		if (version != other.version)
			return false;

		if (list == null || other.list == null)
			return list == other.list;

		// Entries are compared position by position, so the same entries in a different order make
		// the snapshots unequal.
		if (list.size() != other.list.size())
			return false;

		SList<RankData> mine = list;
		SList<RankData> theirs = other.list;

		for (int count = mine.size(), i = 0; i < count; i++)
		{
			RankData mineItem = mine.get(i);
			RankData theirItem = theirs.get(i);

			if (mineItem == null)
				return false;

			if (!mineItem.dataEquals(theirItem))
				return false;
		}

		return true;
	}

	protected override void toWriteDataString(DataWriter writer)
	{
		writer.writeTabs();
		writer.sb.Append("funcID");
		writer.sb.Append(':');
		writer.sb.Append(funcID);
		writer.writeEnter();

		writer.writeTabs();
		writer.sb.Append("version");
		writer.sb.Append(':');
		writer.sb.Append(version);
		writer.writeEnter();

		writer.writeTabs();
		writer.sb.Append("list");
		writer.sb.Append(':');
		// With two entries the output reads "list:List<RankData>(2)" followed by a braced block of
		// lines "0:" and "1:", each with that entry's own text.
		writer.sb.Append("List<RankData>");

		SList<RankData> source = list;
		int count = source.size();

		writer.sb.Append('(');
		writer.sb.Append(count);
		writer.sb.Append(')');
		writer.writeEnter();
		writer.writeLeftBrace();

		for (int i = 0; i < count; i++)
		{
			RankData item = source.get(i);
			writer.writeTabs();
			writer.sb.Append(i);
			writer.sb.Append(':');
			item.writeDataString(writer);
			writer.writeEnter();
		}

		writer.writeRightBrace();
		writer.writeEnter();
	}

	public override void initDefault()
	{
		list = new SList<RankData>();
	}
}
