/*
 * Holds a game server's id together with the host and port that clients connect to. It is written
 * as id, host, port, which differs from the order the fields are declared in, so reads and writes
 * must follow the wire order. Both copy methods assign all three fields, the host string included,
 * so shallow and deep copy give the same result.
 */
using ShineEngine;

public class GameServerClientSimpleData : BaseData
{
	public const int dataID = 239;

	public int clientPort;

	public string clientHost;

	public int id;

	public GameServerClientSimpleData()
	{
		_dataID = dataID;
	}

	public override string getDataClassName()
	{
		return "GameServerClientSimpleData";
	}

	protected override void toReadBytesSimple(BytesReadStream stream)
	{
		// Wire order is id, host, port; toWriteBytesSimple must match it exactly.
		id = stream.readInt();
		clientHost = stream.readUTF();
		clientPort = stream.readInt();
	}

	protected override void toWriteBytesSimple(BytesWriteStream stream)
	{
		stream.writeInt(id);
		stream.writeUTF(clientHost);
		stream.writeInt(clientPort);
	}

	protected override void toShadowCopy(BaseData data)
	{
		GameServerClientSimpleData other = data as GameServerClientSimpleData;

		if (other == null)
			return;

		id = other.id;
		clientHost = other.clientHost;
		clientPort = other.clientPort;
	}

	protected override void toCopy(BaseData data)
	{
		GameServerClientSimpleData other = data as GameServerClientSimpleData;

		if (other == null)
			return;

		id = other.id;
		clientHost = other.clientHost;
		clientPort = other.clientPort;
	}

	protected override bool toDataEquals(BaseData data)
	{
		GameServerClientSimpleData other = (GameServerClientSimpleData)data;

		if (id != other.id)
			return false;

		// The string != operator compares text, not references, so equal host names from separate
		// reads count as equal.
		if (clientHost != other.clientHost)
			return false;

		if (clientPort != other.clientPort)
			return false;

		return true;
	}

	protected override void toWriteDataString(DataWriter writer)
	{
		writer.writeTabs();
		writer.sb.Append("id");
		writer.sb.Append(':');
		writer.sb.Append(id);
		writer.writeEnter();

		writer.writeTabs();
		writer.sb.Append("clientHost");
		writer.sb.Append(':');
		writer.sb.Append(clientHost);
		writer.writeEnter();

		writer.writeTabs();
		writer.sb.Append("clientPort");
		writer.sb.Append(':');
		writer.sb.Append(clientPort);
		writer.writeEnter();
	}

	/// <summary>
	/// Sets nothing, so clientHost stays null until it is read or assigned.
	/// </summary>
	public override void initDefault()
	{
	}
}
