/*
 * A pair of ints, key and value, as the config rows carry them (e.g. an ID and its level).
 */
namespace ShineEngine
{
	public class DIntData:BaseData
	{
		public const int dataID=BaseDataType.DInt;

		public int key;

		public int value;

		public DIntData()
		{
			_dataID=dataID;
		}

		public static DIntData create(int key,int value)
		{
			DIntData re=new DIntData();
			re.key=key;
			re.value=value;
			return re;
		}

		protected override void toReadBytesSimple(BytesReadStream stream)
		{
			key=stream.readInt();
			value=stream.readInt();
		}

		protected override void toWriteBytesSimple(BytesWriteStream stream)
		{
			stream.writeInt(key);
			stream.writeInt(value);
		}

		protected override void toCopy(BaseData data)
		{
			DIntData mData=(DIntData)data;
			key=mData.key;
			value=mData.value;
		}

		protected override bool toDataEquals(BaseData data)
		{
			DIntData mData=(DIntData)data;
			return key==mData.key && value==mData.value;
		}
	}
}
