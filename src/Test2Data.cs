/*
 * The small data class that TestData nests in its fields, lists, sets and maps; its one field a
 * is the key TestData's maps put it under.
 */
using ShineEngine;

public class Test2Data:BaseData
{
	/// <summary>
	/// 数据类型ID
	/// </summary>
	public const int dataID=253;

	public int a;

	public Test2Data()
	{
		_dataID=dataID;
	}

	protected override void toReadBytesSimple(BytesReadStream stream)
	{
		a=stream.readInt();
	}

	protected override void toWriteBytesSimple(BytesWriteStream stream)
	{
		stream.writeInt(a);
	}

	protected override void toCopy(BaseData data)
	{
		a=((Test2Data)data).a;
	}

	protected override bool toDataEquals(BaseData data)
	{
		return a==((Test2Data)data).a;
	}

	protected override void toWriteDataString(DataWriter writer)
	{
		writer.writeTabs();
		writer.sb.Append("a");
		writer.sb.Append(':');
		writer.sb.Append(a);
		writer.writeEnter();
	}
}
