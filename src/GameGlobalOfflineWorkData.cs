/*
 * Adds an int index to an offline work item. Every override runs the base first, so the index is
 * always written and read after the inherited fields. Copy, shallow copy and equality all treat
 * index as a plain value.
 */
using ShineEngine;

public class GameGlobalOfflineWorkData : OfflineWorkData
{
	public const int dataID = 238;

	public int index;

	public GameGlobalOfflineWorkData()
	{
		_dataID = dataID;
	}

	public override string getDataClassName()
	{
		return "GameGlobalOfflineWorkData";
	}

	protected override void toReadBytesSimple(BytesReadStream stream)
	{
		base.toReadBytesSimple(stream);
		// Must stay after base.toReadBytesSimple, matching the write order, or the index would be
		// read from the base fields' bytes.
		index = stream.readInt();
	}

	protected override void toWriteBytesSimple(BytesWriteStream stream)
	{
		base.toWriteBytesSimple(stream);
		stream.writeInt(index);
	}

	protected override void toShadowCopy(BaseData data)
	{
		base.toShadowCopy(data);

		GameGlobalOfflineWorkData other = data as GameGlobalOfflineWorkData;

		if (other == null)
			return;

		index = other.index;
	}

	protected override void toCopy(BaseData data)
	{
		base.toCopy(data);

		GameGlobalOfflineWorkData other = data as GameGlobalOfflineWorkData;

		if (other == null)
			return;

		index = other.index;
	}

	protected override bool toDataEquals(BaseData data)
	{
		if (!base.toDataEquals(data))
			return false;

		GameGlobalOfflineWorkData other = (GameGlobalOfflineWorkData)data;

		if (index != other.index)
			return false;

		return true;
	}

	protected override void toWriteDataString(DataWriter writer)
	{
		base.toWriteDataString(writer);

		writer.writeTabs();
		writer.sb.Append("index");
		writer.sb.Append(':');
		writer.sb.Append(index);
		writer.writeEnter();
	}

	public override void initDefault()
	{
		// Adds no defaults of its own, so index starts at 0.
		base.initDefault();
	}
}
