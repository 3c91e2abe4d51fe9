/*
 * Extends server info with an assist flag and a list of area ids. After the base fields it writes
 * the flag, the list length and then each id. Reading refills the existing list in that order when
 * one is present. Shallow copy shares the list, while deep copy fills this object's own list with
 * the ids.
 */
using ShineEngine;

public class GameServerInfoData : ServerInfoData
{
	public const int dataID = 240;

	public bool isAssist;

	public IntList areaIDList;

	public GameServerInfoData()
	{
		_dataID = dataID;
	}

	public override string getDataClassName()
	{
		return "GameServerInfoData";
	}

	protected override void toReadBytesSimple(BytesReadStream stream)
	{
		base.toReadBytesSimple(stream);

		isAssist = stream.readBoolean();

		int count = stream.readLen();

		// Reusing the current list keeps its instance, so holders of it see the refreshed ids.
		if (areaIDList != null)
		{
			areaIDList.clear();
			areaIDList.ensureCapacity(count);
		}
		else
		{
			areaIDList = new IntList();
		}

		IntList target = areaIDList;

		// Counts down only to repeat count times; ids are appended in stream order, so [3, 7] on
		// the wire gives [3, 7] here.
		for (int i = count - 1; i >= 0; i--)
		{
			int areaID = stream.readInt();
			target.add(areaID);
		}
	}

	protected override void toWriteBytesSimple(BytesWriteStream stream)
	{
		base.toWriteBytesSimple(stream);

		stream.writeBoolean(isAssist);

		stream.writeLen(areaIDList.size());

		// Reads straight from the backing array and writes only its first length() slots after the
		// count.
		int[] values = areaIDList.getValues();

		for (int i = 0, count = areaIDList.length(); i < count; i++)
		{
			stream.writeInt(values[i]);
		}
	}

	protected override void toShadowCopy(BaseData data)
	{
		base.toShadowCopy(data);

		GameServerInfoData other = data as GameServerInfoData;

		if (other == null)
			return;

		isAssist = other.isAssist;
		// Both objects now share one IntList, so changes to its ids show in both.
		areaIDList = other.areaIDList;
	}

	protected override void toCopy(BaseData data)
	{
		base.toCopy(data);

		GameServerInfoData other = data as GameServerInfoData;

		if (other == null)
			return;

		isAssist = other.isAssist;

		// Reuses this object's list if one is present rather than allocating, then appends each of
		// the source's ids in order.
		if (areaIDList != null)
		{
			areaIDList.clear();
			areaIDList.ensureCapacity(other.areaIDList.size());
		}
		else
		{
			areaIDList = new IntList();
		}

		IntList target = areaIDList;
		int[] values = other.areaIDList.getValues();

		for (int i = 0, count = other.areaIDList.length(); i < count; i++)
		{
			target.add(values[i]);
		}
	}

	protected override bool toDataEquals(BaseData data)
	{
		if (!base.toDataEquals(data))
			return false;

		GameServerInfoData other = (GameServerInfoData)data;

		if (isAssist != other.isAssist)
			return false;

		if (areaIDList == null)
			return false;

		if (areaIDList.size() != other.areaIDList.size())
			return false;

		IntList mine = areaIDList;
		IntList theirs = other.areaIDList;

		// Comparison is by position, so [3, 7] and [7, 3] are unequal.
		for (int count = mine.size(), i = 0; i < count; i++)
		{
			if (mine.get(i) != theirs.get(i))
				return false;
		}

		return true;
	}

	protected override void toWriteDataString(DataWriter writer)
	{
		base.toWriteDataString(writer);

		writer.writeTabs();
		writer.sb.Append("isAssist");
		writer.sb.Append(':');
		writer.sb.Append(isAssist);
		writer.writeEnter();

		writer.writeTabs();
		writer.sb.Append("areaIDList");
		writer.sb.Append(':');
		writer.sb.Append("List<int>");

		IntList source = areaIDList;
		int count = source.size();

		writer.sb.Append('(');
		writer.sb.Append(count);
		writer.sb.Append(')');
		writer.writeEnter();
		writer.writeLeftBrace();

		for (int i = 0; i < count; i++)
		{
			int areaID = source.get(i);
			writer.writeTabs();
			writer.sb.Append(i);
			writer.sb.Append(':');
			writer.sb.Append(areaID);
			writer.writeEnter();
		}

		writer.writeRightBrace();
		writer.writeEnter();
	}

	public override void initDefault()
	{
		base.initDefault();

		areaIDList = new IntList();
	}
}
