/*
 * Registers a data maker so that the stream can build TestData and Test2Data from their IDs. It
 * then round-trips one TestData holding every kind of field, through both the full encoding and
 * the ID-prefixed simple encoding. The low-level stream is checked for its length-prefix layout,
 * reads past the end, negative lengths, and the block markers that let a reader skip what it
 * leaves unread. An unregistered ID is refused.
 */
using System;
using ShineEngine;
using Xunit;

/** 数据层: TestData的读写,流的长度与块规则 */
public class DataTests
{
	private class TestDataMaker:DataMaker
	{
		public TestDataMaker()
		{
			// The maker's list covers IDs starting at offSet, so TestData and Test2Data are made
			// from consecutive entries.
			offSet=TestData.dataID;
			list=new Func<BaseData>[2];
			list[0]=()=>new TestData();
			list[1]=()=>new Test2Data();
		}
	}

	private class TestRegister:DataRegister
	{
		public override void regist()
		{
			base.regist();
			add(new TestDataMaker());
		}
	}

	/// <summary>
	/// The static constructor runs the registration once, before any test in this class.
	/// readDataSimpleNotNull needs it to build a TestData from its ID.
	/// </summary>
	static DataTests()
	{
		new TestRegister().regist();
	}

	private static Test2Data t2(int a)
	{
		Test2Data re=new Test2Data();
		re.a=a;
		return re;
	}

	private static TestData makeTestData()
	{
		TestData data=new TestData();
		// b1, b2 and the d and e collections are filled below without being created here, so
		// initDefault must have made them.
		data.initDefault();
		data.a1=true;
		data.a2=-7;
		data.a6=123456;
		data.a7=1.5f;
		data.a8=-2.25;
		data.a9=1L << 40;
		data.a10="名字 name";
		data.b1.a=1;
		data.b2.a=2;
		data.b3=t2(3);
		data.c1=new byte[]{1,2,255};
		data.c2=new int[]{4,5};
		data.c4=new string[]{"x",""};
		data.d1.add(9);
		data.d2.add(-9L);
		data.d3.add("s");
		data.d4.add(t2(10));
		// Zero is stored as a real set member beside 77. After the round trip, the set still
		// reports two entries.
		data.d7.add(0);
		data.d7.add(77);
		data.d8.add(1L << 35);
		data.e1.put(3,30);
		data.e2.put(4,t2(40));
		// 5L << 33 is a long key beyond the int range.
		data.e3.put(5L << 33,t2(50));
		data.e4.put("k",t2(60));
		data.e6.put(70,t2(70));
		return data;
	}

	[Fact]
	public void testDataFullRoundTripEquals()
	{
		TestData data=makeTestData();
		BytesWriteStream ws=new BytesWriteStream();
		data.writeBytesFull(ws);

		TestData back=new TestData();
		back.readBytesFull(new BytesReadStream(ws.getByteArray()));

		Assert.True(data.dataEquals(back));
		Assert.Equal("名字 name",back.a10);
		Assert.Equal(2,back.d7.size());
		Assert.Equal(50,back.e3.get(5L << 33).a);

		// back was rebuilt from bytes, so changing its nested value leaves data alone. The
		// mismatch shows that dataEquals compares the values inside maps.
		back.e2.get(4).a=41;
		Assert.False(data.dataEquals(back));
	}

	[Fact]
	public void testDataThroughReadDataSimpleNotNull()
	{
		TestData data=makeTestData();
		BytesWriteStream ws=new BytesWriteStream();
		ws.writeDataSimpleNotNull(data);

		// The simple form writes the data's ID, so the reader builds the right subclass without
		// being told the type.
		BaseData back=new BytesReadStream(ws.getByteArray()).readDataSimpleNotNull();

		Assert.IsType<TestData>(back);
		Assert.True(data.dataEquals(back));
		Assert.True(data.dataEquals(data.clone()));
	}

	[Fact]
	public void streamLengthPrefixesGrowthAndBounds()
	{
		BytesWriteStream ws=new BytesWriteStream();
		ws.writeUTF("ab");
		ws.writeByteArr(new byte[40]);
		ws.writeShort(-2);

		byte[] bytes=ws.getByteArray();
		// writeUTF puts a 4-byte big-endian length before the UTF-8 bytes, and writeByteArr writes
		// the 40 bytes with no prefix. The total is 4+2+40+2 = 48.
		Assert.Equal(4+2+40+2,bytes.Length);
		Assert.Equal(new byte[]{0,0,0,2,(byte)'a',(byte)'b'},bytes[..6]);

		BytesReadStream rs=new BytesReadStream(bytes);
		Assert.Equal("ab",rs.readUTF());
		Assert.Equal(40,rs.readByteArr(40).Length);
		Assert.Equal(-2,rs.readShort());
		// All 48 bytes are used up, so reading 4 more throws.
		Assert.Throws<Exception>(()=>rs.readInt());

		BytesWriteStream neg=new BytesWriteStream();
		neg.writeInt(-1);
		// A length read as -1 is refused.
		Assert.Throws<Exception>(()=>new BytesReadStream(neg.getByteArray()).readLen());
	}

	[Fact]
	public void blockSkipsWhatTheReaderLeaves()
	{
		BytesWriteStream ws=new BytesWriteStream();
		// The mark and disWriteBytes wrap ints 1 and 2 in a block. The reader takes the block's
		// end from getReadBytes, reads only the 1, and jumps to the end, so the next int is 3.
		int mark=BytesWriteStream.getWriteBytes(ws);
		ws.writeInt(1);
		ws.writeInt(2);
		BytesWriteStream.disWriteBytes(ws,mark);
		ws.writeInt(3);

		BytesReadStream rs=new BytesReadStream(ws.getByteArray());
		int end=BytesReadStream.getReadBytes(rs);
		Assert.Equal(1,rs.readInt());
		BytesReadStream.disReadBytes(rs,end);
		Assert.Equal(3,rs.readInt());
	}

	[Fact]
	public void unregisteredDataIDIsRefused()
	{
		BytesWriteStream ws=new BytesWriteStream();
		// 99999 is read as a data ID that no maker registered.
		ws.writeInt(99999);
		Assert.Throws<Exception>(()=>new BytesReadStream(ws.getByteArray()).readDataSimpleNotNull());
	}
}
