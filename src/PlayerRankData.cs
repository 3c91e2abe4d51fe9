/*
 * Extends a leaderboard entry with the player's display info, showData, which travels after the
 * inherited fields. Each override calls the base first, so inherited fields are handled before
 * showData. Reading and writing therefore keep the same order.
 */
using ShineEngine;

public class PlayerRankData : RankData
{
	public const int dataID = 233;

	public RoleShowData showData;

	public PlayerRankData()
	{
		_dataID = dataID;
	}

	public override string getDataClassName()
	{
		return "PlayerRankData";
	}

	protected override void toReadBytesSimple(BytesReadStream stream)
	{
		base.toReadBytesSimple(stream);
		// Must stay after base.toReadBytesSimple to match the order toWriteBytesSimple writes, or
		// showData would be read from the base fields' bytes.
		showData = (RoleShowData)stream.readDataSimpleNotNull();
	}

	protected override void toWriteBytesSimple(BytesWriteStream stream)
	{
		base.toWriteBytesSimple(stream);
		stream.writeDataSimpleNotNull(showData);
	}

	protected override void toShadowCopy(BaseData data)
	{
		base.toShadowCopy(data);

		PlayerRankData other = data as PlayerRankData;

		if (other == null)
			return;

		// Shares the same RoleShowData instance with the source, so later changes to one entry's
		// display info show in both.
		showData = other.showData;
	}

	protected override void toCopy(BaseData data)
	{
		base.toCopy(data);

		PlayerRankData other = data as PlayerRankData;

		if (other == null)
			return;

		// Unlike toShadowCopy, gives this entry its own clone of the display info.
		showData = (RoleShowData)other.showData.clone();
	}

	protected override bool toDataEquals(BaseData data)
	{
		if (!base.toDataEquals(data))
			return false;

		PlayerRankData other = (PlayerRankData)data;

		if (showData == null)
			return false;

		if (!showData.dataEquals(other.showData))
			return false;

		return true;
	}

	protected override void toWriteDataString(DataWriter writer)
	{
		base.toWriteDataString(writer);

		writer.writeTabs();
		writer.sb.Append("showData");
		writer.sb.Append(':');
		showData.writeDataString(writer);
		writer.writeEnter();
	}

	public override void initDefault()
	{
		base.initDefault();

		showData = new RoleShowData();
		showData.initDefault();
	}
}
