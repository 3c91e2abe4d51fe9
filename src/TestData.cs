/*
 * Holds a test record with one field of each shape the data layer supports: scalars, nested
 * Test2Data, flat and jagged arrays, lists, sets, maps and arrays of lists, some of them nullable.
 * It implements the BaseData hooks that read it from a BytesReadStream, write it to a
 * BytesWriteStream, copy it shallowly or deeply, compare it and print it. The stream carries no
 * field names, so toWriteBytesSimple and toReadBytesSimple must visit the fields in the same order
 * with the same encoding. Each collection is a length followed by its items, and each nullable
 * value is preceded by a boolean presence flag. initDefault fills every non-nullable reference
 * field, because the writer, the deep copier and the printer dereference those fields without null
 * checks.
 */
using ShineEngine;

/// <summary>
/// Extends BaseData and supplies the per-field logic for its protected hooks. A value is nullable
/// on the wire only where the reader tests a presence flag: the fields b3, b4, d6, f5 and f6, and
/// the items inside d6, f5 and f6.
/// </summary>
public class TestData:BaseData
{
	/// <summary>
	/// 数据类型ID
	/// </summary>
	public const int dataID=252;

	/// <summary>
	/// Scalar fields are serialized first, in declaration order, and both copy methods copy them by
	/// plain assignment.
	/// </summary>
	public bool a1;
	public int a2;
	public int a6;
	public float a7;
	public double a8;
	public long a9;
	public string a10;
	/// <summary>
	/// b1 and b2 must be non-null, while b3 and b4 may be null. b1 and b3 are read by building a
	/// Test2Data and calling readBytesSimple on it. b2 and b4 come from
	/// stream.readDataSimpleNotNull and are cast. The writer must use the matching call for each
	/// field.
	/// </summary>
	public Test2Data b1;
	public Test2Data b2;
	public Test2Data b3;
	public Test2Data b4;
	/// <summary>
	/// These arrays are never expected to be null: each is written as a length followed by its
	/// items, and the writer reads Length directly. c5 and c6 are jagged, with a separate length
	/// for every inner array.
	/// </summary>
	public byte[] c1;
	public int[] c2;
	public long[] c3;
	public string[] c4;
	public int[][] c5;
	public int[][][] c6;
	/// <summary>
	/// Lists d1 to d5 are required. d6 may be null and may hold null items, each guarded by its own
	/// flag. Items of d4 and d6 use the readBytesSimple path, and items of d5 use the
	/// readDataSimpleNotNull path.
	/// </summary>
	public IntList d1;
	public LongList d2;
	public SList<string> d3;
	public SList<Test2Data> d4;
	public SList<Test2Data> d5;
	public SList<Test2Data> d6;
	/// <summary>
	/// Each set is written as a count followed by its members. For IntSet and LongSet the writer
	/// walks the raw key array and skips slots equal to getFreeValue.
	/// </summary>
	public IntSet d7;
	public LongSet d8;
	public SSet<string> d9;
	public SSet<Test2Data> d10;
	public SSet<Test2Data> d11;
	/// <summary>
	/// Maps e1 to e5 write each key before its value. e6, e7 and e8 write only values, and after
	/// reading each entry is keyed by the value's own a field. A key that differs from its value's
	/// a therefore does not survive a round trip.
	/// </summary>
	public IntIntMap e1;
	public IntObjectMap<Test2Data> e2;
	public LongObjectMap<Test2Data> e3;
	public SMap<string, Test2Data> e4;
	public IntObjectMap<Test2Data> e5;
	public IntObjectMap<Test2Data> e6;
	public IntObjectMap<Test2Data> e7;
	public IntObjectMap<Test2Data> e8;
	/// <summary>
	/// Arrays of lists. f1 to f4 are required at every level. f5 and f6 allow null at the outer
	/// array, at each list, at each inner Test2Data array (f6 only) and at each item, and each of
	/// these levels is marked by a boolean flag.
	/// </summary>
	public IntList[] f1;
	public SList<int[]>[] f2;
	public SList<Test2Data>[] f3;
	public SList<Test2Data[]>[] f4;
	public SList<Test2Data>[] f5;
	public SList<Test2Data[]>[] f6;

	/** 构造 */
	public TestData()
	{
		// Sets the type identity and nothing else, so reference fields stay null until
		// initDefault, a read or a copy fills them.
		_dataID=dataID;
	}

	/// <summary>
	/// Reads the fields back in exactly the order toWriteBytesSimple writes them. A change to the
	/// order or encoding in one method must be mirrored in the other, or every later field is read
	/// from the wrong bytes. Existing lists, sets and maps in d1 to e8 are cleared and refilled
	/// rather than replaced, while arrays and the f fields are always newly allocated.
	/// </summary>
	protected override void toReadBytesSimple(BytesReadStream stream)
	{
		a1=stream.readBoolean();
		// a2 is an int field but travels through readByte here, paired with writeByte in the
		// writer.
		a2=stream.readByte();
		a6=stream.readInt();
		a7=stream.readFloat();
		a8=stream.readDouble();
		a9=stream.readLong();
		// a10 is read with readUTF, the counterpart of the writeUTF call used for a10 and for
		// every other string in this class.
		a10=stream.readUTF();

		// Required nested record: it is always present on the wire with no flag, and it is decoded
		// in place into a new instance.
		b1=new Test2Data();
		b1.readBytesSimple(stream);

		// The stream builds this object itself. The cast throws InvalidCastException if the stream
		// returns something other than a Test2Data.
		b2=(Test2Data)stream.readDataSimpleNotNull();

		// Presence flag for a nullable field. True means a Test2Data follows. False means nothing
		// follows, and the field is set to null.
		if(stream.readBoolean())
		{
			b3=new Test2Data();
			b3.readBytesSimple(stream);
		}
		else
		{
			b3=null;
		}

		if(stream.readBoolean())
		{
			b4=(Test2Data)stream.readDataSimpleNotNull();
		}
		else
		{
			b4=null;
		}
		// len is reused for every array length below and is overwritten by a fresh readLen before
		// each use.
		int len;
		len=stream.readLen();
		// The byte array is read in one call after its length prefix rather than item by item.
		c1=stream.readByteArr(len);
		len=stream.readLen();
		c2=new int[len];
		// c2Values is an alias for the new array. The loop fills every slot, so the array is
		// complete only after len ints have been read.
		int[] c2Values=c2;
		for(int c2i=0;c2i<len;++c2i)
		{
			int v=stream.readInt();
			c2Values[c2i]=v;
		}
		len=stream.readLen();
		c3=new long[len];
		long[] c3Values=c3;
		for(int c3i=0;c3i<len;++c3i)
		{
			long v=stream.readLong();
			c3Values[c3i]=v;
		}
		len=stream.readLen();
		c4=new string[len];
		string[] c4Values=c4;
		for(int c4i=0;c4i<len;++c4i)
		{
			string v=stream.readUTF();
			c4Values[c4i]=v;
		}
		len=stream.readLen();
		// Jagged read: the outer length comes first, then each row's own length and its ints. For
		// c5 = {{1,2},{}} the stream holds 2, then 2,1,2, then 0.
		c5=new int[len][];
		int[][] c5Values=c5;
		for(int c5i=0;c5i<len;++c5i)
		{
			int vLen=stream.readLen();
			int[] v=new int[vLen];
			int[] vValues=v;
			for(int vi=0;vi<vLen;++vi)
			{
				int v2=stream.readInt();
				vValues[vi]=v2;
			}
			c5Values[c5i]=v;
		}
		len=stream.readLen();
		// There is one length prefix per array level. A zero at any level yields an empty array,
		// never null.
		c6=new int[len][][];
		int[][][] c6Values=c6;
		for(int c6i=0;c6i<len;++c6i)
		{
			int vLen=stream.readLen();
			int[][] v=new int[vLen][];
			int[][] vValues=v;
			for(int vi=0;vi<vLen;++vi)
			{
				int v2Len=stream.readLen();
				int[] v2=new int[v2Len];
				int[] v2Values=v2;
				for(int v2i=0;v2i<v2Len;++v2i)
				{
					int v3=stream.readInt();
					v2Values[v2i]=v3;
				}
				vValues[vi]=v2;
			}
			c6Values[c6i]=v;
		}
		// size holds each collection count in turn and is reassigned before every list, set and
		// map.
		int size=stream.readLen();

		// Reusing the existing list keeps its object identity, so any holder of d1 sees the new
		// contents, and ensureCapacity presizes it for size items. On a fresh instance d1 is null
		// and a new list is created.
		if(d1!=null)
		{
			d1.clear();
			d1.ensureCapacity(size);
		}
		else
		{
			d1=new IntList();
		}

		IntList listd1=d1;
		// The counter runs size times, from size-1 down to 0, and is never used as an index. Items
		// are therefore added in stream order.
		for(int d1i=size - 1;d1i >= 0;--d1i)
		{
			int v=stream.readInt();
			listd1.add(v);
		}
		size=stream.readLen();

		if(d2!=null)
		{
			d2.clear();
			d2.ensureCapacity(size);
		}
		else
		{
			d2=new LongList();
		}

		LongList listd2=d2;
		for(int d2i=size - 1;d2i >= 0;--d2i)
		{
			long v=stream.readLong();
			listd2.add(v);
		}
		size=stream.readLen();

		if(d3!=null)
		{
			d3.clear();
			d3.ensureCapacity(size);
		}
		else
		{
			d3=new SList<string>();
		}

		SList<string> listd3=d3;
		for(int d3i=size - 1;d3i >= 0;--d3i)
		{
			string v=stream.readUTF();
			listd3.add(v);
		}
		size=stream.readLen();

		if(d4!=null)
		{
			d4.clear();
			d4.ensureCapacity(size);
		}
		else
		{
			d4=new SList<Test2Data>();
		}

		SList<Test2Data> listd4=d4;
		for(int d4i=size - 1;d4i >= 0;--d4i)
		{
			// Each d4 item is a new Test2Data decoded in place. Items carry no flags, so a null
			// item cannot be represented.
			Test2Data v=new Test2Data();
			v.readBytesSimple(stream);
			listd4.add(v);
		}
		size=stream.readLen();

		if(d5!=null)
		{
			d5.clear();
			d5.ensureCapacity(size);
		}
		else
		{
			d5=new SList<Test2Data>();
		}

		SList<Test2Data> listd5=d5;
		for(int d5i=size - 1;d5i >= 0;--d5i)
		{
			// d5 items come from readDataSimpleNotNull and are cast, mirroring the
			// writeDataSimpleNotNull call in the writer.
			Test2Data v=(Test2Data)stream.readDataSimpleNotNull();
			listd5.add(v);
		}

		// d6 is nullable as a whole. Its flag is read before its size, and when the flag is false
		// the field is set to null and no size is read.
		if(stream.readBoolean())
		{
			size=stream.readLen();

			if(d6!=null)
			{
				d6.clear();
				d6.ensureCapacity(size);
			}
			else
			{
				d6=new SList<Test2Data>();
			}

			SList<Test2Data> listd6=d6;
			for(int d6i=size - 1;d6i >= 0;--d6i)
			{
				Test2Data v;

				// Each d6 item has its own flag, so null items keep their positions. For [x, null]
				// the stream holds true, 2, true, x's bytes, false.
				if(stream.readBoolean())
				{
					v=new Test2Data();
					v.readBytesSimple(stream);
				}
				else
				{
					v=null;
				}
				listd6.add(v);
			}
		}
		else
		{
			d6=null;
		}
		// Sets follow the same reuse-or-create pattern as the lists, and members are added one by
		// one in stream order.
		size=stream.readLen();

		if(d7!=null)
		{
			d7.clear();
			d7.ensureCapacity(size);
		}
		else
		{
			d7=new IntSet();
		}
		IntSet setd7=d7;
		for(int d7i=size - 1;d7i >= 0;--d7i)
		{
			int v=stream.readInt();
			setd7.add(v);
		}
		size=stream.readLen();

		if(d8!=null)
		{
			d8.clear();
			d8.ensureCapacity(size);
		}
		else
		{
			d8=new LongSet();
		}
		LongSet setd8=d8;
		for(int d8i=size - 1;d8i >= 0;--d8i)
		{
			long v=stream.readLong();
			setd8.add(v);
		}
		size=stream.readLen();

		if(d9!=null)
		{
			d9.clear();
			d9.ensureCapacity(size);
		}
		else
		{
			d9=new SSet<string>();
		}
		SSet<string> setd9=d9;
		for(int d9i=size - 1;d9i >= 0;--d9i)
		{
			string v=stream.readUTF();
			setd9.add(v);
		}
		size=stream.readLen();

		if(d10!=null)
		{
			d10.clear();
			d10.ensureCapacity(size);
		}
		else
		{
			d10=new SSet<Test2Data>();
		}
		SSet<Test2Data> setd10=d10;
		for(int d10i=size - 1;d10i >= 0;--d10i)
		{
			Test2Data v=new Test2Data();
			v.readBytesSimple(stream);
			setd10.add(v);
		}
		size=stream.readLen();

		if(d11!=null)
		{
			d11.clear();
			d11.ensureCapacity(size);
		}
		else
		{
			d11=new SSet<Test2Data>();
		}
		SSet<Test2Data> setd11=d11;
		for(int d11i=size - 1;d11i >= 0;--d11i)
		{
			Test2Data v=(Test2Data)stream.readDataSimpleNotNull();
			setd11.add(v);
		}
		size=stream.readLen();

		if(e1!=null)
		{
			e1.clear();
			e1.ensureCapacity(size);
		}
		else
		{
			// Unlike the lists, a newly created map is given size as its constructor argument.
			e1=new IntIntMap(size);
		}

		IntIntMap mape1=e1;
		for(int e1i=size - 1;e1i >= 0;--e1i)
		{
			// Each entry is a key int followed by its value int, matching the writer's order.
			int v=stream.readInt();
			int v1=stream.readInt();
			mape1.put(v,v1);
		}
		size=stream.readLen();

		if(e2!=null)
		{
			e2.clear();
			e2.ensureCapacity(size);
		}
		else
		{
			e2=new IntObjectMap<Test2Data>(size);
		}

		IntObjectMap<Test2Data> mape2=e2;
		for(int e2i=size - 1;e2i >= 0;--e2i)
		{
			// The key comes first, then a Test2Data decoded in place with no presence flag. Values
			// in e2 therefore cannot be null when written, because the writer calls
			// writeBytesSimple on each one.
			int v=stream.readInt();
			Test2Data v1=new Test2Data();
			v1.readBytesSimple(stream);
			mape2.put(v,v1);
		}
		size=stream.readLen();

		if(e3!=null)
		{
			e3.clear();
			e3.ensureCapacity(size);
		}
		else
		{
			e3=new LongObjectMap<Test2Data>(size);
		}

		LongObjectMap<Test2Data> mape3=e3;
		for(int e3i=size - 1;e3i >= 0;--e3i)
		{
			// e3 differs from e2 only in its long keys, which are read with readLong.
			long v=stream.readLong();
			Test2Data v1=new Test2Data();
			v1.readBytesSimple(stream);
			mape3.put(v,v1);
		}
		size=stream.readLen();

		if(e4!=null)
		{
			e4.clear();
			e4.ensureCapacity(size);
		}
		else
		{
			e4=new SMap<string, Test2Data>(size);
		}

		SMap<string, Test2Data> mape4=e4;
		for(int e4i=size - 1;e4i >= 0;--e4i)
		{
			// e4 keys are strings read with readUTF.
			string v=stream.readUTF();
			Test2Data v1=new Test2Data();
			v1.readBytesSimple(stream);
			mape4.put(v,v1);
		}
		size=stream.readLen();

		if(e5!=null)
		{
			e5.clear();
			e5.ensureCapacity(size);
		}
		else
		{
			e5=new IntObjectMap<Test2Data>(size);
		}

		IntObjectMap<Test2Data> mape5=e5;
		for(int e5i=size - 1;e5i >= 0;--e5i)
		{
			int v=stream.readInt();
			// e5 values use the readDataSimpleNotNull path instead of in-place decoding.
			Test2Data v1=(Test2Data)stream.readDataSimpleNotNull();
			mape5.put(v,v1);
		}
		size=stream.readLen();

		if(e6!=null)
		{
			e6.clear();
			e6.ensureCapacity(size);
		}
		else
		{
			e6=new IntObjectMap<Test2Data>(size);
		}

		IntObjectMap<Test2Data> mape6=e6;
		for(int e6i=size - 1;e6i >= 0;--e6i)
		{
			Test2Data v=new Test2Data();
			v.readBytesSimple(stream);
			// No key is on the wire. The value is read first and its a field becomes the map key.
			mape6.put(v.a,v);
		}
		size=stream.readLen();

		if(e7!=null)
		{
			e7.clear();
			e7.ensureCapacity(size);
		}
		else
		{
			e7=new IntObjectMap<Test2Data>(size);
		}

		IntObjectMap<Test2Data> mape7=e7;
		for(int e7i=size - 1;e7i >= 0;--e7i)
		{
			// Same key-from-value rule as e6, but each value comes from readDataSimpleNotNull.
			Test2Data v=(Test2Data)stream.readDataSimpleNotNull();
			mape7.put(v.a,v);
		}
		size=stream.readLen();

		if(e8!=null)
		{
			e8.clear();
			e8.ensureCapacity(size);
		}
		else
		{
			e8=new IntObjectMap<Test2Data>(size);
		}

		IntObjectMap<Test2Data> mape8=e8;
		for(int e8i=size - 1;e8i >= 0;--e8i)
		{
			Test2Data v=(Test2Data)stream.readDataSimpleNotNull();
			mape8.put(v.a,v);
		}
		// f1 items are always new IntList instances. Unlike d1, lists in the old array are not
		// reused, because the array itself is replaced.
		len=stream.readLen();
		f1=new IntList[len];
		IntList[] f1Values=f1;
		for(int f1i=0;f1i<len;++f1i)
		{
			size=stream.readLen();

			IntList v=new IntList();

			IntList listv=v;
			for(int vi=size - 1;vi >= 0;--vi)
			{
				int v2=stream.readInt();
				listv.add(v2);
			}
			f1Values[f1i]=v;
		}
		len=stream.readLen();
		f2=new SList<int[]>[len];
		SList<int[]>[] f2Values=f2;
		for(int f2i=0;f2i<len;++f2i)
		{
			// Each f2 item is a list of int arrays, and every array carries its own length. The
			// stream nests as outer length, list size, then a length and ints for each array.
			size=stream.readLen();

			SList<int[]> v=new SList<int[]>();

			SList<int[]> listv=v;
			for(int vi=size - 1;vi >= 0;--vi)
			{
				int v2Len=stream.readLen();
				int[] v2=new int[v2Len];
				int[] v2Values=v2;
				for(int v2i=0;v2i<v2Len;++v2i)
				{
					int v3=stream.readInt();
					v2Values[v2i]=v3;
				}
				listv.add(v2);
			}
			f2Values[f2i]=v;
		}
		len=stream.readLen();
		// f3 lists hold Test2Data decoded in place, and neither the lists nor their items carry
		// flags.
		f3=new SList<Test2Data>[len];
		SList<Test2Data>[] f3Values=f3;
		for(int f3i=0;f3i<len;++f3i)
		{
			size=stream.readLen();

			SList<Test2Data> v=new SList<Test2Data>();

			SList<Test2Data> listv=v;
			for(int vi=size - 1;vi >= 0;--vi)
			{
				Test2Data v2=new Test2Data();
				v2.readBytesSimple(stream);
				listv.add(v2);
			}
			f3Values[f3i]=v;
		}
		len=stream.readLen();
		f4=new SList<Test2Data[]>[len];
		SList<Test2Data[]>[] f4Values=f4;
		for(int f4i=0;f4i<len;++f4i)
		{
			// f4 nests four counts deep: outer array length, list size and inner array length,
			// then each Test2Data decoded in place without flags.
			size=stream.readLen();

			SList<Test2Data[]> v=new SList<Test2Data[]>();

			SList<Test2Data[]> listv=v;
			for(int vi=size - 1;vi >= 0;--vi)
			{
				int v2Len=stream.readLen();
				Test2Data[] v2=new Test2Data[v2Len];
				Test2Data[] v2Values=v2;
				for(int v2i=0;v2i<v2Len;++v2i)
				{
					Test2Data v3=new Test2Data();
					v3.readBytesSimple(stream);
					v2Values[v2i]=v3;
				}
				listv.add(v2);
			}
			f4Values[f4i]=v;
		}

		// f5 uses three layers of flags: one for the whole array, one per list and one per item.
		// For f5 = {[x, null], null} the stream holds true, 2, true, 2, true, x's bytes, false,
		// false.
		if(stream.readBoolean())
		{
			len=stream.readLen();
			f5=new SList<Test2Data>[len];
			SList<Test2Data>[] f5Values=f5;
			for(int f5i=0;f5i<len;++f5i)
			{
				SList<Test2Data> v;

				if(stream.readBoolean())
				{
					size=stream.readLen();

					v=new SList<Test2Data>();

					SList<Test2Data> listv=v;
					for(int vi=size - 1;vi >= 0;--vi)
					{
						Test2Data v2;

						if(stream.readBoolean())
						{
							v2=(Test2Data)stream.readDataSimpleNotNull();
						}
						else
						{
							v2=null;
						}
						listv.add(v2);
					}
				}
				else
				{
					v=null;
				}
				f5Values[f5i]=v;
			}
		}
		else
		{
			f5=null;
		}

		// f6 adds a fourth layer, with flags for the array, each list, each inner Test2Data array
		// and each item. A false at any layer skips everything beneath it.
		if(stream.readBoolean())
		{
			len=stream.readLen();
			f6=new SList<Test2Data[]>[len];
			SList<Test2Data[]>[] f6Values=f6;
			for(int f6i=0;f6i<len;++f6i)
			{
				SList<Test2Data[]> v;

				if(stream.readBoolean())
				{
					size=stream.readLen();

					v=new SList<Test2Data[]>();

					SList<Test2Data[]> listv=v;
					for(int vi=size - 1;vi >= 0;--vi)
					{
						Test2Data[] v2;

						if(stream.readBoolean())
						{
							int v2Len=stream.readLen();
							v2=new Test2Data[v2Len];
							Test2Data[] v2Values=v2;
							for(int v2i=0;v2i<v2Len;++v2i)
							{
								Test2Data v3;

								if(stream.readBoolean())
								{
									v3=(Test2Data)stream.readDataSimpleNotNull();
								}
								else
								{
									v3=null;
								}
								v2Values[v2i]=v3;
							}
						}
						else
						{
							v2=null;
						}
						listv.add(v2);
					}
				}
				else
				{
					v=null;
				}
				f6Values[f6i]=v;
			}
		}
		else
		{
			f6=null;
		}
	}

	/// <summary>
	/// Writes every field in the order toReadBytesSimple expects. Required reference fields are
	/// dereferenced without null checks, so a missing one throws NullReferenceException.
	/// initDefault, a prior read or a deep copy must have filled them first.
	/// </summary>
	protected override void toWriteBytesSimple(BytesWriteStream stream)
	{
		stream.writeBoolean(a1);
		stream.writeByte(a2);
		stream.writeInt(a6);
		stream.writeFloat(a7);
		stream.writeDouble(a8);
		stream.writeLong(a9);
		stream.writeUTF(a10);
		// b1 has no presence flag, so the reader always expects a full Test2Data at this point.
		b1.writeBytesSimple(stream);
		stream.writeDataSimpleNotNull(b2);

		// Flag-then-value encoding for a nullable field. The reader's readBoolean at the same
		// position decides whether to decode b3.
		if(b3!=null)
		{
			stream.writeBoolean(true);
			b3.writeBytesSimple(stream);
		}
		else
		{
			stream.writeBoolean(false);
		}

		if(b4!=null)
		{
			stream.writeBoolean(true);
			stream.writeDataSimpleNotNull(b4);
		}
		else
		{
			stream.writeBoolean(false);
		}
		int len;
		// The assignment inside the call stores the count in len. The bytes then follow in a
		// single writeByteArr call.
		stream.writeLen((len=c1.Length));
		stream.writeByteArr(c1);
		int[] c2Values;
		stream.writeLen((len=(c2Values=c2).Length));
		for(int c2i=0;c2i<len;++c2i)
		{
			int v=c2Values[c2i];
			stream.writeInt(v);
		}
		long[] c3Values;
		stream.writeLen((len=(c3Values=c3).Length));
		for(int c3i=0;c3i<len;++c3i)
		{
			long v=c3Values[c3i];
			stream.writeLong(v);
		}
		string[] c4Values;
		stream.writeLen((len=(c4Values=c4).Length));
		for(int c4i=0;c4i<len;++c4i)
		{
			string v=c4Values[c4i];
			stream.writeUTF(v);
		}
		int[][] c5Values;
		stream.writeLen((len=(c5Values=c5).Length));
		for(int c5i=0;c5i<len;++c5i)
		{
			int[] v;
			int[] vValues;
			int vLen;
			// The nested assignments capture the row and its length in one expression. The row
			// length is written before the row's ints, as the reader's inner readLen expects.
			stream.writeLen((vLen=(vValues=(v=c5Values[c5i])).Length));
			for(int vi=0;vi<vLen;++vi)
			{
				int v2=vValues[vi];
				stream.writeInt(v2);
			}
		}
		int[][][] c6Values;
		stream.writeLen((len=(c6Values=c6).Length));
		for(int c6i=0;c6i<len;++c6i)
		{
			int[][] v;
			int[][] vValues;
			int vLen;
			stream.writeLen((vLen=(vValues=(v=c6Values[c6i])).Length));
			for(int vi=0;vi<vLen;++vi)
			{
				int[] v2;
				int[] v2Values;
				int v2Len;
				stream.writeLen((v2Len=(v2Values=(v2=vValues[vi])).Length));
				for(int v2i=0;v2i<v2Len;++v2i)
				{
					int v3=v2Values[v2i];
					stream.writeInt(v3);
				}
			}
		}

		IntList listd1=d1;
		// The count comes from size(). The loop is bounded by length() rather than by the Length
		// of the array that getValues returns, so any slots beyond length() in that array are not
		// written.
		stream.writeLen(listd1.size());
		int[] listd1Values=listd1.getValues();
		for(int d1i=0,d1len=listd1.length();d1i < d1len;++d1i)
		{
			int v=listd1Values[d1i];
			stream.writeInt(v);
		}

		LongList listd2=d2;
		stream.writeLen(listd2.size());
		long[] listd2Values=listd2.getValues();
		for(int d2i=0,d2len=listd2.length();d2i < d2len;++d2i)
		{
			long v=listd2Values[d2i];
			stream.writeLong(v);
		}

		SList<string> listd3=d3;
		stream.writeLen(listd3.size());
		// foreach writes the strings in the list's enumeration order, and the reader adds them
		// back in that order.
		foreach(string v in listd3)
		{
			stream.writeUTF(v);
		}

		SList<Test2Data> listd4=d4;
		stream.writeLen(listd4.size());
		// Items are written without flags, so a null item in d4 throws here instead of being
		// encoded.
		foreach(Test2Data v in listd4)
		{
			v.writeBytesSimple(stream);
		}

		SList<Test2Data> listd5=d5;
		stream.writeLen(listd5.size());
		// d5 goes through writeDataSimpleNotNull, matching readDataSimpleNotNull on the reading
		// side.
		foreach(Test2Data v in listd5)
		{
			stream.writeDataSimpleNotNull(v);
		}

		// The outer flag comes first, then the size, then one flag per item, mirroring the
		// reader's nested readBoolean calls.
		if(d6!=null)
		{
			stream.writeBoolean(true);

			SList<Test2Data> listd6=d6;
			stream.writeLen(listd6.size());
			foreach(Test2Data v in listd6)
			{
				if(v!=null)
				{
					stream.writeBoolean(true);
					v.writeBytesSimple(stream);
				}
				else
				{
					stream.writeBoolean(false);
				}
			}
		}
		else
		{
			stream.writeBoolean(false);
		}

		IntSet setd7=d7;
		// The count is written from size(), and then only keys that differ from getFreeValue() are
		// written, scanning the raw key array from its end. The reader reads exactly size()
		// members, so the number of non-free keys must equal size().
		stream.writeLen(setd7.size());
		int[] d7Keys;
		int tab=setd7.getFreeValue();
		for(int d7i=(d7Keys=setd7.getKeys()).Length - 1;d7i >= 0;--d7i)
		{
			int v=d7Keys[d7i];
			if(v!=tab)
			{
				stream.writeInt(v);
			}
		}

		LongSet setd8=d8;
		stream.writeLen(setd8.size());
		long[] d8Keys;
		long d8tab=setd8.getFreeValue();
		for(int d8i=(d8Keys=setd8.getKeys()).Length - 1;d8i >= 0;--d8i)
		{
			long v=d8Keys[d8i];
			if(v!=d8tab)
			{
				stream.writeLong(v);
			}
		}

		SSet<string> setd9=d9;
		stream.writeLen(setd9.size());
		// String and Test2Data sets are written by enumeration. The reader needs only the count
		// and the members, not their order.
		foreach(string v in setd9)
		{
			stream.writeUTF(v);
		}

		SSet<Test2Data> setd10=d10;
		stream.writeLen(setd10.size());
		foreach(Test2Data v in setd10)
		{
			v.writeBytesSimple(stream);
		}

		SSet<Test2Data> setd11=d11;
		stream.writeLen(setd11.size());
		foreach(Test2Data v in setd11)
		{
			stream.writeDataSimpleNotNull(v);
		}

		IntIntMap mape1=e1;
		stream.writeLen(mape1.size());
		int[] mape1Keys;
		int[] values;
		int mape1Tab=mape1.getFreeValue();
		// Keys and values are parallel arrays indexed by the same slot. getValues() is called
		// inside the loop for each occupied slot and indexed with the key's slot number.
		for(int e1i=(mape1Keys=mape1.getKeys()).Length - 1;e1i >= 0;--e1i)
		{
			int v=mape1Keys[e1i];
			if(v!=mape1Tab)
			{
				int v1=(values=mape1.getValues())[e1i];
				stream.writeInt(v);
				stream.writeInt(v1);
			}
		}

		IntObjectMap<Test2Data> mape2=e2;
		stream.writeLen(mape2.size());
		int[] mape2Keys;
		Test2Data[] values1;
		int mape2Tab=mape2.getFreeValue();
		for(int e2i=(mape2Keys=mape2.getKeys()).Length - 1;e2i >= 0;--e2i)
		{
			int v=mape2Keys[e2i];
			if(v!=mape2Tab)
			{
				Test2Data v1=(values1=mape2.getValues())[e2i];
				stream.writeInt(v);
				v1.writeBytesSimple(stream);
			}
		}

		LongObjectMap<Test2Data> mape3=e3;
		stream.writeLen(mape3.size());
		long[] mape3Keys;
		Test2Data[] values2;
		long mape3Tab=mape3.getFreeValue();
		for(int e3i=(mape3Keys=mape3.getKeys()).Length - 1;e3i >= 0;--e3i)
		{
			long v=mape3Keys[e3i];
			if(v!=mape3Tab)
			{
				Test2Data v1=(values2=mape3.getValues())[e3i];
				stream.writeLong(v);
				v1.writeBytesSimple(stream);
			}
		}

		SMap<string, Test2Data> mape4=e4;
		stream.writeLen(mape4.size());
		// e4 is enumerated as key and value pairs, and the key string is written before the
		// value's bytes.
		foreach(var v1 in mape4)
		{
			string v=v1.Key;
			Test2Data v2=v1.Value;
			stream.writeUTF(v);
			v2.writeBytesSimple(stream);
		}

		IntObjectMap<Test2Data> mape5=e5;
		stream.writeLen(mape5.size());
		int[] mape5Keys;
		Test2Data[] values3;
		int mape5Tab=mape5.getFreeValue();
		for(int e5i=(mape5Keys=mape5.getKeys()).Length - 1;e5i >= 0;--e5i)
		{
			int v=mape5Keys[e5i];
			if(v!=mape5Tab)
			{
				Test2Data v1=(values3=mape5.getValues())[e5i];
				stream.writeInt(v);
				stream.writeDataSimpleNotNull(v1);
			}
		}

		// Keys are not written for e6, e7 and e8. The loop scans the values array and treats a
		// null value as an empty slot, and the reader rebuilds each key from the value's a field.
		IntObjectMap<Test2Data> mape6=e6;
		stream.writeLen(mape6.size());
		Test2Data[] mape6Values;
		for(int e6i=(mape6Values=mape6.getValues()).Length - 1;e6i >= 0;--e6i)
		{
			Test2Data v=mape6Values[e6i];
			if(v!=null)
			{
				v.writeBytesSimple(stream);
			}
		}

		IntObjectMap<Test2Data> mape7=e7;
		stream.writeLen(mape7.size());
		Test2Data[] mape7Values;
		for(int e7i=(mape7Values=mape7.getValues()).Length - 1;e7i >= 0;--e7i)
		{
			Test2Data v=mape7Values[e7i];
			if(v!=null)
			{
				stream.writeDataSimpleNotNull(v);
			}
		}

		IntObjectMap<Test2Data> mape8=e8;
		stream.writeLen(mape8.size());
		Test2Data[] mape8Values;
		for(int e8i=(mape8Values=mape8.getValues()).Length - 1;e8i >= 0;--e8i)
		{
			Test2Data v=mape8Values[e8i];
			if(v!=null)
			{
				stream.writeDataSimpleNotNull(v);
			}
		}

		// Array of lists: the outer length, then each list's size and items, matching the f1
		// reader.
		IntList[] f1Values;
		stream.writeLen((len=(f1Values=f1).Length));
		for(int f1i=0;f1i<len;++f1i)
		{
			IntList v=f1Values[f1i];

			IntList listv=v;
			stream.writeLen(listv.size());
			int[] listvValues=listv.getValues();
			for(int vi=0,vlen=listv.length();vi < vlen;++vi)
			{
				int v2=listvValues[vi];
				stream.writeInt(v2);
			}
		}

		SList<int[]>[] f2Values;
		stream.writeLen((len=(f2Values=f2).Length));
		for(int f2i=0;f2i<len;++f2i)
		{
			SList<int[]> v=f2Values[f2i];

			SList<int[]> listv=v;
			stream.writeLen(listv.size());
			foreach(int[] v1 in listv)
			{
				int[] v2=v1;
				int[] v2Values;
				int v2Len;
				stream.writeLen((v2Len=(v2Values=v2).Length));
				for(int v2i=0;v2i<v2Len;++v2i)
				{
					int v3=v2Values[v2i];
					stream.writeInt(v3);
				}
			}
		}

		SList<Test2Data>[] f3Values;
		stream.writeLen((len=(f3Values=f3).Length));
		for(int f3i=0;f3i<len;++f3i)
		{
			SList<Test2Data> v=f3Values[f3i];

			SList<Test2Data> listv=v;
			stream.writeLen(listv.size());
			foreach(Test2Data v1 in listv)
			{
				v1.writeBytesSimple(stream);
			}
		}

		SList<Test2Data[]>[] f4Values;
		stream.writeLen((len=(f4Values=f4).Length));
		for(int f4i=0;f4i<len;++f4i)
		{
			SList<Test2Data[]> v=f4Values[f4i];

			SList<Test2Data[]> listv=v;
			stream.writeLen(listv.size());
			foreach(Test2Data[] v1 in listv)
			{
				Test2Data[] v2=v1;
				Test2Data[] v2Values;
				int v2Len;
				stream.writeLen((v2Len=(v2Values=v2).Length));
				for(int v2i=0;v2i<v2Len;++v2i)
				{
					Test2Data v3=v2Values[v2i];
					v3.writeBytesSimple(stream);
				}
			}
		}

		// A present f5 writes true and the array length, then for each list a flag, its size, and
		// a flag for each item. An absent f5 writes only false.
		if(f5!=null)
		{
			stream.writeBoolean(true);

			SList<Test2Data>[] f5Values;
			stream.writeLen((len=(f5Values=f5).Length));
			for(int f5i=0;f5i<len;++f5i)
			{
				SList<Test2Data> v;

				// The assignment inside the condition loads each list once for both the null test
				// and the writing below.
				if((v=f5Values[f5i])!=null)
				{
					stream.writeBoolean(true);

					SList<Test2Data> listv=v;
					stream.writeLen(listv.size());
					foreach(Test2Data v1 in listv)
					{
						if(v1!=null)
						{
							stream.writeBoolean(true);
							stream.writeDataSimpleNotNull(v1);
						}
						else
						{
							stream.writeBoolean(false);
						}
					}
				}
				else
				{
					stream.writeBoolean(false);
				}
			}
		}
		else
		{
			stream.writeBoolean(false);
		}

		// Same scheme as f5, with one more flagged level for each Test2Data array inside the
		// lists.
		if(f6!=null)
		{
			stream.writeBoolean(true);

			SList<Test2Data[]>[] f6Values;
			stream.writeLen((len=(f6Values=f6).Length));
			for(int f6i=0;f6i<len;++f6i)
			{
				SList<Test2Data[]> v;

				if((v=f6Values[f6i])!=null)
				{
					stream.writeBoolean(true);

					SList<Test2Data[]> listv=v;
					stream.writeLen(listv.size());
					foreach(Test2Data[] v1 in listv)
					{
						Test2Data[] v2;

						if((v2=v1)!=null)
						{
							stream.writeBoolean(true);
							Test2Data[] v2Values;
							int v2Len;
							stream.writeLen((v2Len=(v2Values=v2).Length));
							for(int v2i=0;v2i<v2Len;++v2i)
							{
								Test2Data v3;

								if((v3=v2Values[v2i])!=null)
								{
									stream.writeBoolean(true);
									stream.writeDataSimpleNotNull(v3);
								}
								else
								{
									stream.writeBoolean(false);
								}
							}
						}
						else
						{
							stream.writeBoolean(false);
						}
					}
				}
				else
				{
					stream.writeBoolean(false);
				}
			}
		}
		else
		{
			stream.writeBoolean(false);
		}
	}

	/// <summary>
	/// Copies field references only. After this call both objects share the same Test2Data
	/// instances, arrays and collections, so a change made through one is seen by the other.
	/// toReadBytesSimple clears and refills existing d and e collections, so reading into either
	/// object also changes the collections the other holds.
	/// </summary>
	protected override void toShadowCopy(BaseData data)
	{
		// A source of another type is ignored silently, and this object stays unchanged.
		if(!(data is TestData))
		{
			return;
		}

		TestData dataT=(TestData)data;
		a1=dataT.a1;
		a2=dataT.a2;
		a6=dataT.a6;
		a7=dataT.a7;
		a8=dataT.a8;
		a9=dataT.a9;
		a10=dataT.a10;
		b1=dataT.b1;
		b2=dataT.b2;
		b3=dataT.b3;
		b4=dataT.b4;
		c1=dataT.c1;
		c2=dataT.c2;
		c3=dataT.c3;
		c4=dataT.c4;
		c5=dataT.c5;
		c6=dataT.c6;
		d1=dataT.d1;
		d2=dataT.d2;
		d3=dataT.d3;
		d4=dataT.d4;
		d5=dataT.d5;
		d6=dataT.d6;
		d7=dataT.d7;
		d8=dataT.d8;
		d9=dataT.d9;
		d10=dataT.d10;
		d11=dataT.d11;
		e1=dataT.e1;
		e2=dataT.e2;
		e3=dataT.e3;
		e4=dataT.e4;
		e5=dataT.e5;
		e6=dataT.e6;
		e7=dataT.e7;
		e8=dataT.e8;
		f1=dataT.f1;
		f2=dataT.f2;
		f3=dataT.f3;
		f4=dataT.f4;
		f5=dataT.f5;
		f6=dataT.f6;
	}

	/// <summary>
	/// Deep copy of every field from a TestData source. A nested record is duplicated the way it is
	/// read: a record decoded with readBytesSimple is copied with new Test2Data plus copy, and one
	/// decoded with readDataSimpleNotNull is duplicated with clone. Required fields of the source
	/// are dereferenced without null checks.
	/// </summary>
	protected override void toCopy(BaseData data)
	{
		if(!(data is TestData))
		{
			return;
		}

		TestData dataT=(TestData)data;
		a1=dataT.a1;
		a2=dataT.a2;
		a6=dataT.a6;
		a7=dataT.a7;
		a8=dataT.a8;
		a9=dataT.a9;
		a10=dataT.a10;
		// b1 gets a fresh instance filled by copy, while b2 on the next line is duplicated by
		// clone, matching their read paths.
		b1=new Test2Data();
		b1.copy(dataT.b1);
		b2=(Test2Data)dataT.b2.clone();

		if(dataT.b3!=null)
		{
			b3=new Test2Data();
			b3.copy(dataT.b3);
		}
		else
		{
			b3=null;
		}

		if(dataT.b4!=null)
		{
			b4=(Test2Data)dataT.b4.clone();
		}
		else
		{
			b4=null;
		}
		c1=BytesControl.byteArrCopy(dataT.c1);
		// The local c2 shadows the field, hence this.c2 for the destination. The destination is a
		// newly allocated array of the source's length, so writes into it leave the source array
		// unchanged.
		int[] c2=dataT.c2;
		int c2len;
		this.c2=new int[c2len=c2.Length];
		BytesControl.arrayCopy(dataT.c2,this.c2,c2len);
		long[] c3=dataT.c3;
		int c3len;
		this.c3=new long[c3len=c3.Length];
		BytesControl.arrayCopy(dataT.c3,this.c3,c3len);
		string[] c4=dataT.c4;
		int c4len;
		this.c4=new string[c4len=c4.Length];
		// A new string array is allocated, but the strings themselves are shared. C# strings are
		// immutable, so sharing them cannot carry changes across.
		string[] c4Children=this.c4;
		for(int c4i=0;c4i<c4len;++c4i)
		{
			string tc4=c4[c4i];
			c4Children[c4i]=tc4;
		}
		int[][] c5=dataT.c5;
		int c5len;
		this.c5=new int[c5len=c5.Length][];
		// Each row is allocated at its own length, so the copy keeps the jagged shape: rows of 2
		// and 0 ints stay 2 and 0.
		int[][] c5Children=this.c5;
		for(int c5i=0;c5i<c5len;++c5i)
		{
			int[] tc5=c5[c5i];
			int[] tc51;
			int[] tc52=tc5;
			int tc5len;
			tc51=new int[tc5len=tc52.Length];
			BytesControl.arrayCopy(tc5,tc51,tc5len);
			c5Children[c5i]=tc51;
		}
		int[][][] c6=dataT.c6;
		int c6len;
		this.c6=new int[c6len=c6.Length][][];
		int[][][] c6Children=this.c6;
		for(int c6i=0;c6i<c6len;++c6i)
		{
			int[][] tc6=c6[c6i];
			int[][] tc61;
			int[][] tc62=tc6;
			int tc6len;
			tc61=new int[tc6len=tc62.Length][];
			int[][] tc61Children=tc61;
			for(int tc6i=0;tc6i<tc6len;++tc6i)
			{
				int[] ttc6=tc6[tc6i];
				int[] ttc61;
				int[] ttc62=ttc6;
				int ttc6len;
				ttc61=new int[ttc6len=ttc62.Length];
				BytesControl.arrayCopy(ttc6,ttc61,ttc6len);
				tc61Children[tc6i]=ttc61;
			}
			c6Children[c6i]=tc61;
		}

		// Lists and sets are reused when already present, cleared, presized to the source size and
		// refilled. The maps below are always replaced by new instances.
		if(d1!=null)
		{
			d1.clear();
			d1.ensureCapacity(dataT.d1.size());
		}
		else
		{
			d1=new IntList();
		}
		IntList d1Children=d1;
		int[] d1Values=dataT.d1.getValues();
		for(int d1i=0,d1len=dataT.d1.length();d1i < d1len;++d1i)
		{
			int v=d1Values[d1i];
			int tv=v;
			d1Children.add(tv);
		}

		if(d2!=null)
		{
			d2.clear();
			d2.ensureCapacity(dataT.d2.size());
		}
		else
		{
			d2=new LongList();
		}
		LongList d2Children=d2;
		long[] d2Values=dataT.d2.getValues();
		for(int d2i=0,d2len=dataT.d2.length();d2i < d2len;++d2i)
		{
			long v=d2Values[d2i];
			long tv=v;
			d2Children.add(tv);
		}

		if(d3!=null)
		{
			d3.clear();
			d3.ensureCapacity(dataT.d3.size());
		}
		else
		{
			d3=new SList<string>();
		}
		SList<string> d3Children=d3;
		foreach(string v in dataT.d3)
		{
			string tv=v;
			d3Children.add(tv);
		}

		if(d4!=null)
		{
			d4.clear();
			d4.ensureCapacity(dataT.d4.size());
		}
		else
		{
			d4=new SList<Test2Data>();
		}
		SList<Test2Data> d4Children=d4;
		// Each item is duplicated with new Test2Data plus copy. d5 below uses clone, matching
		// readDataSimpleNotNull.
		foreach(Test2Data v in dataT.d4)
		{
			Test2Data tv=new Test2Data();
			tv.copy(v);
			d4Children.add(tv);
		}

		if(d5!=null)
		{
			d5.clear();
			d5.ensureCapacity(dataT.d5.size());
		}
		else
		{
			d5=new SList<Test2Data>();
		}
		SList<Test2Data> d5Children=d5;
		foreach(Test2Data v in dataT.d5)
		{
			Test2Data tv=(Test2Data)v.clone();
			d5Children.add(tv);
		}

		// The null state of d6 is carried over. A null source sets the field to null, and null
		// items are added as null at the same positions.
		if(dataT.d6!=null)
		{
			if(d6!=null)
			{
				d6.clear();
				d6.ensureCapacity(dataT.d6.size());
			}
			else
			{
				d6=new SList<Test2Data>();
			}
			SList<Test2Data> d6Children=d6;
			foreach(Test2Data v in dataT.d6)
			{
				Test2Data tv;

				if(v!=null)
				{
					tv=new Test2Data();
					tv.copy(v);
				}
				else
				{
					tv=null;
				}
				d6Children.add(tv);
			}
		}
		else
		{
			d6=null;
		}

		if(d7!=null)
		{
			d7.clear();
			d7.ensureCapacity(dataT.d7.size());
		}
		else
		{
			d7=new IntSet();
		}
		IntSet d7Children=d7;
		int[] d7Keys;
		// The free value is taken from the source set, because the source's key array is the one
		// being scanned.
		int tab=dataT.d7.getFreeValue();
		for(int d7i=(d7Keys=dataT.d7.getKeys()).Length - 1;d7i >= 0;--d7i)
		{
			int v=d7Keys[d7i];
			if(v!=tab)
			{
				int tv=v;
				d7Children.add(tv);
			}
		}

		if(d8!=null)
		{
			d8.clear();
			d8.ensureCapacity(dataT.d8.size());
		}
		else
		{
			d8=new LongSet();
		}
		LongSet d8Children=d8;
		long[] d8Keys;
		long d8tab=dataT.d8.getFreeValue();
		for(int d8i=(d8Keys=dataT.d8.getKeys()).Length - 1;d8i >= 0;--d8i)
		{
			long v=d8Keys[d8i];
			if(v!=d8tab)
			{
				long tv=v;
				d8Children.add(tv);
			}
		}

		if(d9!=null)
		{
			d9.clear();
			d9.ensureCapacity(dataT.d9.size());
		}
		else
		{
			d9=new SSet<string>();
		}
		SSet<string> d9Children=d9;
		// String members are shared, as with c4.
		foreach(string v in dataT.d9)
		{
			string tv=v;
			d9Children.add(tv);
		}

		if(d10!=null)
		{
			d10.clear();
			d10.ensureCapacity(dataT.d10.size());
		}
		else
		{
			d10=new SSet<Test2Data>();
		}
		SSet<Test2Data> d10Children=d10;
		foreach(Test2Data v in dataT.d10)
		{
			Test2Data tv=new Test2Data();
			tv.copy(v);
			d10Children.add(tv);
		}

		if(d11!=null)
		{
			d11.clear();
			d11.ensureCapacity(dataT.d11.size());
		}
		else
		{
			d11=new SSet<Test2Data>();
		}
		SSet<Test2Data> d11Children=d11;
		foreach(Test2Data v in dataT.d11)
		{
			Test2Data tv=(Test2Data)v.clone();
			d11Children.add(tv);
		}
		// Maps are recreated with the source size as the constructor argument, dropping any map
		// this object held before.
		e1=new IntIntMap(dataT.e1.size());

		IntIntMap mape1=e1;
		int[] tempKeys;
		int[] values;
		int tempKeys1Free;
		// Two counters walk the source key and value arrays from their ends in step. They stay on
		// the same slot only while both arrays have the same length.
		for(int e1i=(tempKeys=dataT.e1.getKeys()).Length - 1,tempValues=(values=dataT.e1.getValues()).Length - 1;e1i >= 0;--e1i,--tempValues)
		{
			int tempKey=tempKeys[e1i];
			// getFreeValue is queried on every iteration, and slots holding that value are skipped
			// as empty.
			if(tempKey!=(tempKeys1Free=dataT.e1.getFreeValue()))
			{
				int v=values[tempValues];
				int v1=tempKey;
				int tv=v;
				mape1.put(v1,tv);
			}
		}
		e2=new IntObjectMap<Test2Data>(dataT.e2.size());

		IntObjectMap<Test2Data> mape2=e2;
		int[] tempKeys2;
		Test2Data[] values1;
		int tempKeys2Free;
		for(int e2i=(tempKeys2=dataT.e2.getKeys()).Length - 1,tempValues1=(values1=dataT.e2.getValues()).Length - 1;e2i >= 0;--e2i,--tempValues1)
		{
			int tempKey=tempKeys2[e2i];
			if(tempKey!=(tempKeys2Free=dataT.e2.getFreeValue()))
			{
				Test2Data v=values1[tempValues1];
				int v1=tempKey;
				Test2Data tv=new Test2Data();
				tv.copy(v);
				mape2.put(v1,tv);
			}
		}
		e3=new LongObjectMap<Test2Data>(dataT.e3.size());

		LongObjectMap<Test2Data> mape3=e3;
		long[] tempKeys3;
		Test2Data[] values2;
		long tempKeys3Free;
		for(int e3i=(tempKeys3=dataT.e3.getKeys()).Length - 1,tempValues2=(values2=dataT.e3.getValues()).Length - 1;e3i >= 0;--e3i,--tempValues2)
		{
			long tempKey=tempKeys3[e3i];
			if(tempKey!=(tempKeys3Free=dataT.e3.getFreeValue()))
			{
				Test2Data v=values2[tempValues2];
				long v1=tempKey;
				Test2Data tv=new Test2Data();
				tv.copy(v);
				mape3.put(v1,tv);
			}
		}
		// e4 key strings are shared, and only the values are duplicated.
		e4=new SMap<string, Test2Data>(dataT.e4.size());

		SMap<string, Test2Data> mape4=e4;
		foreach(var v2 in dataT.e4)
		{
			string v1=v2.Key;
			Test2Data v=v2.Value;
			string tv1=v1;
			Test2Data tv=new Test2Data();
			tv.copy(v);
			mape4.put(tv1,tv);
		}
		e5=new IntObjectMap<Test2Data>(dataT.e5.size());

		IntObjectMap<Test2Data> mape5=e5;
		int[] tempKeys4;
		Test2Data[] values3;
		int tempKeys4Free;
		for(int e5i=(tempKeys4=dataT.e5.getKeys()).Length - 1,tempValues3=(values3=dataT.e5.getValues()).Length - 1;e5i >= 0;--e5i,--tempValues3)
		{
			int tempKey=tempKeys4[e5i];
			if(tempKey!=(tempKeys4Free=dataT.e5.getFreeValue()))
			{
				Test2Data v=values3[tempValues3];
				int v1=tempKey;
				Test2Data tv=(Test2Data)v.clone();
				mape5.put(v1,tv);
			}
		}
		// Values are scanned directly and nulls skipped. Each copy is stored under its own a
		// field, as the reader does, rather than under the source key.
		e6=new IntObjectMap<Test2Data>(dataT.e6.size());

		IntObjectMap<Test2Data> mape6=e6;
		Test2Data[] values4;
		for(int e6i=(values4=dataT.e6.getValues()).Length - 1;e6i >= 0;--e6i)
		{
			Test2Data v=values4[e6i];
			if(v!=null)
			{
				Test2Data tv=new Test2Data();
				tv.copy(v);
				mape6.put(tv.a,tv);
			}
		}
		e7=new IntObjectMap<Test2Data>(dataT.e7.size());

		IntObjectMap<Test2Data> mape7=e7;
		Test2Data[] values5;
		for(int e7i=(values5=dataT.e7.getValues()).Length - 1;e7i >= 0;--e7i)
		{
			Test2Data v=values5[e7i];
			if(v!=null)
			{
				Test2Data tv=(Test2Data)v.clone();
				mape7.put(tv.a,tv);
			}
		}
		e8=new IntObjectMap<Test2Data>(dataT.e8.size());

		IntObjectMap<Test2Data> mape8=e8;
		Test2Data[] values6;
		for(int e8i=(values6=dataT.e8.getValues()).Length - 1;e8i >= 0;--e8i)
		{
			Test2Data v=values6[e8i];
			if(v!=null)
			{
				Test2Data tv=(Test2Data)v.clone();
				mape8.put(tv.a,tv);
			}
		}
		// The local f1 shadows the field, so the destination is written through this.f1. Every
		// list and inner array is newly created, and f1 to f4 keep their lengths and item order.
		IntList[] f1=dataT.f1;
		int f1len;
		this.f1=new IntList[f1len=f1.Length];
		IntList[] f1Children=this.f1;
		for(int f1i=0;f1i<f1len;++f1i)
		{
			IntList tf1=f1[f1i];

			IntList tf11=new IntList();

			IntList tf1Children=tf11;
			int[] tf1Values=tf1.getValues();
			for(int tf1Index=0,tf1len=tf1.length();tf1Index < tf1len;++tf1Index)
			{
				int v=tf1Values[tf1Index];
				int tv=v;
				tf1Children.add(tv);
			}
			f1Children[f1i]=tf11;
		}
		SList<int[]>[] f2=dataT.f2;
		int f2len;
		this.f2=new SList<int[]>[f2len=f2.Length];
		SList<int[]>[] f2Children=this.f2;
		for(int f2i=0;f2i<f2len;++f2i)
		{
			SList<int[]> tf2=f2[f2i];

			SList<int[]> tf21=new SList<int[]>();

			SList<int[]> tf2Children=tf21;
			// Each int array in an f2 list is reallocated at its own length and filled by
			// arrayCopy.
			foreach(int[] tf1 in tf2)
			{
				int[] tf11;
				int[] tf12=tf1;
				int tf1len;
				tf11=new int[tf1len=tf12.Length];
				BytesControl.arrayCopy(tf12,tf11,tf1len);
				tf2Children.add(tf11);
			}
			f2Children[f2i]=tf21;
		}
		SList<Test2Data>[] f3=dataT.f3;
		int f3len;
		this.f3=new SList<Test2Data>[f3len=f3.Length];
		SList<Test2Data>[] f3Children=this.f3;
		for(int f3i=0;f3i<f3len;++f3i)
		{
			SList<Test2Data> tf3=f3[f3i];

			SList<Test2Data> tf31=new SList<Test2Data>();

			SList<Test2Data> tf3Children=tf31;
			foreach(Test2Data tf1 in tf3)
			{
				Test2Data tf11=new Test2Data();
				tf11.copy(tf1);
				tf3Children.add(tf11);
			}
			f3Children[f3i]=tf31;
		}
		SList<Test2Data[]>[] f4=dataT.f4;
		int f4len;
		this.f4=new SList<Test2Data[]>[f4len=f4.Length];
		SList<Test2Data[]>[] f4Children=this.f4;
		for(int f4i=0;f4i<f4len;++f4i)
		{
			SList<Test2Data[]> tf4=f4[f4i];

			SList<Test2Data[]> tf41=new SList<Test2Data[]>();

			SList<Test2Data[]> tf4Children=tf41;
			// Inner Test2Data arrays are reallocated, and each item is copied with copy, so no
			// Test2Data instance is shared with the source.
			foreach(Test2Data[] tf1 in tf4)
			{
				Test2Data[] tf11;
				Test2Data[] tf12=tf1;
				int tf1len;
				tf11=new Test2Data[tf1len=tf12.Length];
				Test2Data[] tf11Children=tf11;
				for(int tf1i=0;tf1i<tf1len;++tf1i)
				{
					Test2Data ttf1=tf1[tf1i];
					Test2Data ttf11=new Test2Data();
					ttf11.copy(ttf1);
					tf11Children[tf1i]=ttf11;
				}
				tf4Children.add(tf11);
			}
			f4Children[f4i]=tf41;
		}

		// f5 keeps nulls at every level. A null array, list or item in the source becomes null in
		// the copy at the same position, and present items are cloned.
		if(dataT.f5!=null)
		{
			SList<Test2Data>[] f5=dataT.f5;
			int f5len;
			this.f5=new SList<Test2Data>[f5len=f5.Length];
			SList<Test2Data>[] f5Children=this.f5;
			for(int f5i=0;f5i<f5len;++f5i)
			{
				SList<Test2Data> tf5=f5[f5i];
				SList<Test2Data> tf5Children;
				if(tf5!=null)
				{
					tf5Children=new SList<Test2Data>();
					SList<Test2Data> list=tf5Children;
					foreach(Test2Data tf1 in tf5)
					{
						Test2Data tf11;

						if(tf1!=null)
						{
							tf11=(Test2Data)tf1.clone();
						}
						else
						{
							tf11=null;
						}
						list.add(tf11);
					}
				}
				else
				{
					tf5Children=null;
				}
				f5Children[f5i]=tf5Children;
			}
		}
		else
		{
			this.f5=null;
		}

		// Same as f5, with one more nullable level for the inner Test2Data arrays.
		if(dataT.f6!=null)
		{
			SList<Test2Data[]>[] f6=dataT.f6;
			int f6len;
			this.f6=new SList<Test2Data[]>[f6len=f6.Length];
			SList<Test2Data[]>[] f6Children=this.f6;
			for(int f6i=0;f6i<f6len;++f6i)
			{
				SList<Test2Data[]> tf6=f6[f6i];
				SList<Test2Data[]> tf6Children;
				if(tf6!=null)
				{
					tf6Children=new SList<Test2Data[]>();
					SList<Test2Data[]> list=tf6Children;
					foreach(Test2Data[] tf1 in tf6)
					{
						Test2Data[] tf11;

						if(tf1!=null)
						{
							Test2Data[] tf12=tf1;
							int tf1len;
							tf11=new Test2Data[tf1len=tf12.Length];
							Test2Data[] tf11Children=tf11;
							for(int tf1i=0;tf1i<tf1len;++tf1i)
							{
								Test2Data ttf1=tf1[tf1i];
								Test2Data ttf11;

								if(ttf1!=null)
								{
									ttf11=(Test2Data)ttf1.clone();
								}
								else
								{
									ttf11=null;
								}
								tf11Children[tf1i]=ttf11;
							}
						}
						else
						{
							tf11=null;
						}
						list.add(tf11);
					}
				}
				else
				{
					tf6Children=null;
				}
				f6Children[f6i]=tf6Children;
			}
		}
		else
		{
			this.f6=null;
		}
	}

	/// <summary>
	/// Compares field by field in serialization order and returns false at the first difference.
	/// data is cast without a type check, so an argument of another type throws
	/// InvalidCastException.
	/// </summary>
	protected override bool toDataEquals(BaseData data)
	{
		TestData dataT=(TestData)data;
		if(a1!=dataT.a1)
			return false;
		if(a2!=dataT.a2)
			return false;
		if(a6!=dataT.a6)
			return false;
		if(a7!=dataT.a7)
			return false;
		if(a8!=dataT.a8)
			return false;
		if(a9!=dataT.a9)
			return false;
		// The string operator compares contents rather than references, and two nulls compare
		// equal.
		if(a10!=dataT.a10)
			return false;
		// For a required field only this side is tested for null. A null here counts as unequal,
		// and otherwise dataEquals decides.
		if(b1==null)
			return false;
		if(!b1.dataEquals(dataT.b1))
			return false;
		if(b2==null)
			return false;
		if(!b2.dataEquals(dataT.b2))
			return false;
		// Nullable rule: both null is equal, exactly one null is unequal, and otherwise dataEquals
		// decides.
		if(dataT.b3!=null)
		{
			if(b3==null)
				return false;
			if(!b3.dataEquals(dataT.b3))
				return false;
		}
		else if(b3!=null)
			return false;
		if(dataT.b4!=null)
		{
			if(b4==null)
				return false;
			if(!b4.dataEquals(dataT.b4))
				return false;
		}
		else if(b4!=null)
			return false;
		// Arrays are equal when their lengths match and every position holds the same value, and
		// the first differing byte ends the check.
		if(c1==null)
			return false;
		byte[] c1a=c1,c1b=dataT.c1;
		if(c1a.Length!=c1b.Length)
			return false;
		for(int c1i=0,c1len=c1a.Length;c1i<c1len;++c1i)
		{
			byte left=c1a[c1i];
			byte right=c1b[c1i];
			if(left!=right)
				return false;
		}
		if(c2==null)
			return false;
		int[] c2a=c2,c2b=dataT.c2;
		if(c2a.Length!=c2b.Length)
			return false;
		for(int c2i=0,c2len=c2a.Length;c2i<c2len;++c2i)
		{
			int left=c2a[c2i];
			int right=c2b[c2i];
			if(left!=right)
				return false;
		}
		if(c3==null)
			return false;
		long[] c3a=c3,c3b=dataT.c3;
		if(c3a.Length!=c3b.Length)
			return false;
		for(int c3i=0,c3len=c3a.Length;c3i<c3len;++c3i)
		{
			long left=c3a[c3i];
			long right=c3b[c3i];
			if(left!=right)
				return false;
		}
		if(c4==null)
			return false;
		string[] c4a=c4,c4b=dataT.c4;
		if(c4a.Length!=c4b.Length)
			return false;
		for(int c4i=0,c4len=c4a.Length;c4i<c4len;++c4i)
		{
			string left=c4a[c4i];
			string right=c4b[c4i];
			if(left!=right)
				return false;
		}
		if(c5==null)
			return false;
		int[][] c5a=c5,c5b=dataT.c5;
		if(c5a.Length!=c5b.Length)
			return false;
		for(int c5i=0,c5len=c5a.Length;c5i<c5len;++c5i)
		{
			int[] left=c5a[c5i];
			int[] right=c5b[c5i];
			if(left==null)
				return false;
			if(left.Length!=right.Length)
				return false;
			int[] leftValues=left,rightValues=right;
			for(int vi=0,vlen=leftValues.Length;vi<vlen;++vi)
			{
				int leftValue=leftValues[vi];
				int rightValue=rightValues[vi];
				if(leftValue!=rightValue)
					return false;
			}
		}
		if(c6==null)
			return false;
		int[][][] c6a=c6,c6b=dataT.c6;
		if(c6a.Length!=c6b.Length)
			return false;
		for(int c6i=0,c6len=c6a.Length;c6i<c6len;++c6i)
		{
			int[][] left=c6a[c6i];
			int[][] right=c6b[c6i];
			// At each nested level a null row on this side counts as unequal, while the other
			// side's row is used without a null test.
			if(left==null)
				return false;
			if(left.Length!=right.Length)
				return false;
			int[][] leftArrs=left,rightArrs=right;
			for(int vi=0,vlen=leftArrs.Length;vi<vlen;++vi)
			{
				int[] leftArr=leftArrs[vi];
				int[] rightArr=rightArrs[vi];
				if(leftArr==null)
					return false;
				if(leftArr.Length!=rightArr.Length)
					return false;
				int[] leftValues=leftArr,rightValues=rightArr;
				for(int v2i=0,v2len=leftValues.Length;v2i<v2len;++v2i)
				{
					int leftValue=leftValues[v2i];
					int rightValue=rightValues[v2i];
					if(leftValue!=rightValue)
						return false;
				}
			}
		}
		if(d1==null)
			return false;
		IntList d1a=d1,d1b=dataT.d1;
		if(d1a.size()!=d1b.size())
			return false;
		// Lists are compared position by position through get, so the same values in a different
		// order make the records unequal.
		for(int d1i=0,d1len=d1a.size();d1i<d1len;++d1i)
		{
			int left=d1a.get(d1i);
			int right=d1b.get(d1i);
			if(left!=right)
				return false;
		}
		if(d2==null)
			return false;
		LongList d2a=d2,d2b=dataT.d2;
		if(d2a.size()!=d2b.size())
			return false;
		for(int d2i=0,d2len=d2a.size();d2i<d2len;++d2i)
		{
			long left=d2a.get(d2i);
			long right=d2b.get(d2i);
			if(left!=right)
				return false;
		}
		if(d3==null)
			return false;
		SList<string> d3a=d3,d3b=dataT.d3;
		if(d3a.size()!=d3b.size())
			return false;
		for(int d3i=0,d3len=d3a.size();d3i<d3len;++d3i)
		{
			string left=d3a.get(d3i);
			string right=d3b.get(d3i);
			if(left!=right)
				return false;
		}
		if(d4==null)
			return false;
		SList<Test2Data> d4a=d4,d4b=dataT.d4;
		if(d4a.size()!=d4b.size())
			return false;
		for(int d4i=0,d4len=d4a.size();d4i<d4len;++d4i)
		{
			Test2Data left=d4a.get(d4i);
			Test2Data right=d4b.get(d4i);
			if(left==null)
				return false;
			if(!left.dataEquals(right))
				return false;
		}
		if(d5==null)
			return false;
		SList<Test2Data> d5a=d5,d5b=dataT.d5;
		if(d5a.size()!=d5b.size())
			return false;
		for(int d5i=0,d5len=d5a.size();d5i<d5len;++d5i)
		{
			Test2Data left=d5a.get(d5i);
			Test2Data right=d5b.get(d5i);
			if(left==null)
				return false;
			if(!left.dataEquals(right))
				return false;
		}
		if(dataT.d6!=null)
		{
			if(d6==null)
				return false;
			SList<Test2Data> d6a=d6,d6b=dataT.d6;
			if(d6a.size()!=d6b.size())
				return false;
			for(int d6i=0,d6len=d6a.size();d6i<d6len;++d6i)
			{
				Test2Data left=d6a.get(d6i);
				Test2Data right=d6b.get(d6i);
				// Item-level null handling in d6 mirrors the field-level rule: both null is equal,
				// and exactly one null is unequal.
				if(right!=null)
				{
					if(left==null)
						return false;
					if(!left.dataEquals(right))
						return false;
				}
				else if(left!=null)
					return false;
			}
		}
		else if(d6!=null)
			return false;
		// Set equality needs no ordering. Equal sizes, plus every non-free key of this set being
		// contained in the other, mean the members match. For {1,2} against {2,3} the sizes match
		// but 1 is missing, so the result is false.
		if(d7==null)
			return false;
		IntSet d7b=dataT.d7;
		if(d7.size()!=d7b.size())
			return false;
		int[] tempKeys;
		int tempKeysFree;
		for(int d7i=(tempKeys=d7.getKeys()).Length - 1;d7i >= 0;--d7i)
		{
			int tempKey=tempKeys[d7i];
			// Free slots in this set's key array are skipped before contains is called.
			if(tempKey!=(tempKeysFree=d7.getFreeValue()) && !d7b.contains(tempKey))
				return false;
		}
		if(d8==null)
			return false;
		LongSet d8b=dataT.d8;
		if(d8.size()!=d8b.size())
			return false;
		long[] tempKeys2;
		long tempKeys2Free;
		for(int d8i=(tempKeys2=d8.getKeys()).Length - 1;d8i >= 0;--d8i)
		{
			long tempKey=tempKeys2[d8i];
			if(tempKey!=(tempKeys2Free=d8.getFreeValue()) && !d8b.contains(tempKey))
				return false;
		}
		if(d9==null)
			return false;
		SSet<string> d9b=dataT.d9;
		if(d9.size()!=d9b.size())
			return false;
		foreach(string v1 in d9)
		{
			string v=v1;
			if(!d9b.contains(v))
				return false;
		}
		if(d10==null)
			return false;
		SSet<Test2Data> d10b=dataT.d10;
		if(d10.size()!=d10b.size())
			return false;
		// Membership is decided by d10b.contains for each member of d10. Unlike the list checks,
		// dataEquals is not called directly here.
		foreach(Test2Data v1 in d10)
		{
			Test2Data v=v1;
			if(!d10b.contains(v))
				return false;
		}
		if(d11==null)
			return false;
		SSet<Test2Data> d11b=dataT.d11;
		if(d11.size()!=d11b.size())
			return false;
		foreach(Test2Data v1 in d11)
		{
			Test2Data v=v1;
			if(!d11b.contains(v))
				return false;
		}
		// Maps compare by size, then each occupied key of this map is looked up in the other and
		// the values are checked, so slot order does not matter.
		if(e1==null)
			return false;
		IntIntMap e1b=dataT.e1;
		if(e1.size()!=e1b.size())
			return false;
		int[] tempKeys3;
		int[] values;
		int tempKeys3Free;
		for(int e1i=(tempKeys3=e1.getKeys()).Length - 1,tempValues=(values=e1.getValues()).Length - 1;e1i >= 0;--e1i,--tempValues)
		{
			int tempKey=tempKeys3[e1i];
			if(tempKey!=(tempKeys3Free=e1.getFreeValue()))
			{
				int tempValue=values[tempValues];
				int v=e1b.get(tempKey);
				if(tempValue!=v)
					return false;
			}
		}
		if(e2==null)
			return false;
		IntObjectMap<Test2Data> e2b=dataT.e2;
		if(e2.size()!=e2b.size())
			return false;
		int[] tempKeys4;
		Test2Data[] values1;
		int tempKeys4Free;
		for(int e2i=(tempKeys4=e2.getKeys()).Length - 1,tempValues1=(values1=e2.getValues()).Length - 1;e2i >= 0;--e2i,--tempValues1)
		{
			int tempKey=tempKeys4[e2i];
			if(tempKey!=(tempKeys4Free=e2.getFreeValue()))
			{
				Test2Data tempValue=values1[tempValues1];
				Test2Data v=e2b.get(tempKey);
				// A null value in this map counts as unequal. Otherwise dataEquals compares it
				// with the value stored under the same key in the other map.
				if(tempValue==null)
					return false;
				if(!tempValue.dataEquals(v))
					return false;
			}
		}
		if(e3==null)
			return false;
		LongObjectMap<Test2Data> e3b=dataT.e3;
		if(e3.size()!=e3b.size())
			return false;
		long[] tempKeys5;
		Test2Data[] values2;
		long tempKeys5Free;
		for(int e3i=(tempKeys5=e3.getKeys()).Length - 1,tempValues2=(values2=e3.getValues()).Length - 1;e3i >= 0;--e3i,--tempValues2)
		{
			long tempKey=tempKeys5[e3i];
			if(tempKey!=(tempKeys5Free=e3.getFreeValue()))
			{
				Test2Data tempValue=values2[tempValues2];
				Test2Data v=e3b.get(tempKey);
				if(tempValue==null)
					return false;
				if(!tempValue.dataEquals(v))
					return false;
			}
		}
		if(e4==null)
			return false;
		SMap<string, Test2Data> e4b=dataT.e4;
		if(e4.size()!=e4b.size())
			return false;
		foreach(var v1 in e4)
		{
			string tempKey=v1.Key;
			Test2Data tempValue=v1.Value;
			Test2Data v=e4b.get(tempKey);
			if(tempValue==null)
				return false;
			if(!tempValue.dataEquals(v))
				return false;
		}
		if(e5==null)
			return false;
		IntObjectMap<Test2Data> e5b=dataT.e5;
		if(e5.size()!=e5b.size())
			return false;
		int[] tempKeys6;
		Test2Data[] values3;
		int tempKeys6Free;
		for(int e5i=(tempKeys6=e5.getKeys()).Length - 1,tempValues3=(values3=e5.getValues()).Length - 1;e5i >= 0;--e5i,--tempValues3)
		{
			int tempKey=tempKeys6[e5i];
			if(tempKey!=(tempKeys6Free=e5.getFreeValue()))
			{
				Test2Data tempValue=values3[tempValues3];
				Test2Data v=e5b.get(tempKey);
				if(tempValue==null)
					return false;
				if(!tempValue.dataEquals(v))
					return false;
			}
		}
		if(e6==null)
			return false;
		IntObjectMap<Test2Data> e6b=dataT.e6;
		if(e6.size()!=e6b.size())
			return false;
		int[] tempKeys7;
		Test2Data[] values4;
		int tempKeys7Free;
		// e6 is compared by its keys here, although the binary writer and toCopy ignore the keys
		// and use each value's a field instead.
		for(int e6i=(tempKeys7=e6.getKeys()).Length - 1,tempValues4=(values4=e6.getValues()).Length - 1;e6i >= 0;--e6i,--tempValues4)
		{
			int tempKey=tempKeys7[e6i];
			if(tempKey!=(tempKeys7Free=e6.getFreeValue()))
			{
				Test2Data tempValue=values4[tempValues4];
				Test2Data v=e6b.get(tempKey);
				if(tempValue==null)
					return false;
				if(!tempValue.dataEquals(v))
					return false;
			}
		}
		if(e7==null)
			return false;
		IntObjectMap<Test2Data> e7b=dataT.e7;
		if(e7.size()!=e7b.size())
			return false;
		int[] tempKeys8;
		Test2Data[] values5;
		int tempKeys8Free;
		for(int e7i=(tempKeys8=e7.getKeys()).Length - 1,tempValues5=(values5=e7.getValues()).Length - 1;e7i >= 0;--e7i,--tempValues5)
		{
			int tempKey=tempKeys8[e7i];
			if(tempKey!=(tempKeys8Free=e7.getFreeValue()))
			{
				Test2Data tempValue=values5[tempValues5];
				Test2Data v=e7b.get(tempKey);
				if(tempValue==null)
					return false;
				if(!tempValue.dataEquals(v))
					return false;
			}
		}
		if(e8==null)
			return false;
		IntObjectMap<Test2Data> e8b=dataT.e8;
		if(e8.size()!=e8b.size())
			return false;
		int[] tempKeys9;
		Test2Data[] values6;
		int tempKeys9Free;
		for(int e8i=(tempKeys9=e8.getKeys()).Length - 1,tempValues6=(values6=e8.getValues()).Length - 1;e8i >= 0;--e8i,--tempValues6)
		{
			int tempKey=tempKeys9[e8i];
			if(tempKey!=(tempKeys9Free=e8.getFreeValue()))
			{
				Test2Data tempValue=values6[tempValues6];
				Test2Data v=e8b.get(tempKey);
				if(tempValue==null)
					return false;
				if(!tempValue.dataEquals(v))
					return false;
			}
		}
		// For arrays of lists the lengths must match, then each list's size and items are compared
		// position by position.
		if(f1==null)
			return false;
		IntList[] f1a=f1,f1b=dataT.f1;
		if(f1a.Length!=f1b.Length)
			return false;
		for(int f1i=0,f1len=f1a.Length;f1i<f1len;++f1i)
		{
			IntList left=f1a[f1i];
			IntList right=f1b[f1i];
			if(left==null)
				return false;
			if(left.size()!=right.size())
				return false;
			IntList leftList=left,rightList=right;
			for(int vi=0,vlen=leftList.size();vi<vlen;++vi)
			{
				int leftValue=leftList.get(vi);
				int rightValue=rightList.get(vi);
				if(leftValue!=rightValue)
					return false;
			}
		}
		if(f2==null)
			return false;
		SList<int[]>[] f2a=f2,f2b=dataT.f2;
		if(f2a.Length!=f2b.Length)
			return false;
		for(int f2i=0,f2len=f2a.Length;f2i<f2len;++f2i)
		{
			SList<int[]> left=f2a[f2i];
			SList<int[]> right=f2b[f2i];
			if(left==null)
				return false;
			if(left.size()!=right.size())
				return false;
			SList<int[]> leftList=left,rightList=right;
			for(int vi=0,vlen=leftList.size();vi<vlen;++vi)
			{
				// Inner int arrays are compared by length and then value by value.
				int[] leftArr=leftList.get(vi);
				int[] rightArr=rightList.get(vi);
				if(leftArr==null)
					return false;
				if(leftArr.Length!=rightArr.Length)
					return false;
				int[] leftValues=leftArr,rightValues=rightArr;
				for(int v2i=0,v2len=leftValues.Length;v2i<v2len;++v2i)
				{
					int leftValue=leftValues[v2i];
					int rightValue=rightValues[v2i];
					if(leftValue!=rightValue)
						return false;
				}
			}
		}
		if(f3==null)
			return false;
		SList<Test2Data>[] f3a=f3,f3b=dataT.f3;
		if(f3a.Length!=f3b.Length)
			return false;
		for(int f3i=0,f3len=f3a.Length;f3i<f3len;++f3i)
		{
			SList<Test2Data> left=f3a[f3i];
			SList<Test2Data> right=f3b[f3i];
			if(left==null)
				return false;
			if(left.size()!=right.size())
				return false;
			SList<Test2Data> leftList=left,rightList=right;
			for(int vi=0,vlen=leftList.size();vi<vlen;++vi)
			{
				Test2Data leftValue=leftList.get(vi);
				Test2Data rightValue=rightList.get(vi);
				if(leftValue==null)
					return false;
				if(!leftValue.dataEquals(rightValue))
					return false;
			}
		}
		if(f4==null)
			return false;
		SList<Test2Data[]>[] f4a=f4,f4b=dataT.f4;
		if(f4a.Length!=f4b.Length)
			return false;
		for(int f4i=0,f4len=f4a.Length;f4i<f4len;++f4i)
		{
			SList<Test2Data[]> left=f4a[f4i];
			SList<Test2Data[]> right=f4b[f4i];
			if(left==null)
				return false;
			if(left.size()!=right.size())
				return false;
			SList<Test2Data[]> leftList=left,rightList=right;
			for(int vi=0,vlen=leftList.size();vi<vlen;++vi)
			{
				Test2Data[] leftArr=leftList.get(vi);
				Test2Data[] rightArr=rightList.get(vi);
				if(leftArr==null)
					return false;
				if(leftArr.Length!=rightArr.Length)
					return false;
				Test2Data[] leftValues=leftArr,rightValues=rightArr;
				for(int v2i=0,v2len=leftValues.Length;v2i<v2len;++v2i)
				{
					Test2Data leftValue=leftValues[v2i];
					Test2Data rightValue=rightValues[v2i];
					if(leftValue==null)
						return false;
					if(!leftValue.dataEquals(rightValue))
						return false;
				}
			}
		}
		// f5 and f6 apply the nullable rule at every level where the reader has a flag: the array,
		// each list, each inner array and each item.
		if(dataT.f5!=null)
		{
			if(f5==null)
				return false;
			SList<Test2Data>[] f5a=f5,f5b=dataT.f5;
			if(f5a.Length!=f5b.Length)
				return false;
			for(int f5i=0,f5len=f5a.Length;f5i<f5len;++f5i)
			{
				SList<Test2Data> left=f5a[f5i];
				SList<Test2Data> right=f5b[f5i];
				if(right!=null)
				{
					if(left==null)
						return false;
					if(left.size()!=right.size())
						return false;
					SList<Test2Data> leftList=left,rightList=right;
					for(int vi=0,vlen=leftList.size();vi<vlen;++vi)
					{
						Test2Data leftValue=leftList.get(vi);
						Test2Data rightValue=rightList.get(vi);
						if(rightValue!=null)
						{
							if(leftValue==null)
								return false;
							if(!leftValue.dataEquals(rightValue))
								return false;
						}
						else if(leftValue!=null)
							return false;
					}
				}
				else if(left!=null)
					return false;
			}
		}
		else if(f5!=null)
			return false;
		if(dataT.f6!=null)
		{
			if(f6==null)
				return false;
			SList<Test2Data[]>[] f6a=f6,f6b=dataT.f6;
			if(f6a.Length!=f6b.Length)
				return false;
			for(int f6i=0,f6len=f6a.Length;f6i<f6len;++f6i)
			{
				SList<Test2Data[]> left=f6a[f6i];
				SList<Test2Data[]> right=f6b[f6i];
				if(right!=null)
				{
					if(left==null)
						return false;
					if(left.size()!=right.size())
						return false;
					SList<Test2Data[]> leftList=left,rightList=right;
					for(int vi=0,vlen=leftList.size();vi<vlen;++vi)
					{
						Test2Data[] leftArr=leftList.get(vi);
						Test2Data[] rightArr=rightList.get(vi);
						if(rightArr!=null)
						{
							if(leftArr==null)
								return false;
							if(leftArr.Length!=rightArr.Length)
								return false;
							Test2Data[] leftValues=leftArr,rightValues=rightArr;
							for(int v2i=0,v2len=leftValues.Length;v2i<v2len;++v2i)
							{
								Test2Data leftValue=leftValues[v2i];
								Test2Data rightValue=rightValues[v2i];
								if(rightValue!=null)
								{
									if(leftValue==null)
										return false;
									if(!leftValue.dataEquals(rightValue))
										return false;
								}
								else if(leftValue!=null)
									return false;
							}
						}
						else if(leftArr!=null)
							return false;
					}
				}
				else if(left!=null)
					return false;
			}
		}
		else if(f6!=null)
			return false;
		// Reached only when every field has matched.
		return true;
	}

	/// <summary>
	/// 获取数据类名
	/// </summary>
	public override string getDataClassName()
	{
		// Name returned by getDataClassName. It is a literal that matches the class name and is
		// not derived by reflection.
		return "TestData";
	}

	/// <summary>
	/// Builds a readable multi-line dump into writer.sb. Each field is written after writeTabs as
	/// its name, a colon and its value, followed by writeEnter. Collections add a type tag and a
	/// count in parentheses, then list their items between writeLeftBrace and writeRightBrace.
	/// Required fields are dereferenced without null checks, so the object must be populated.
	/// </summary>
	protected override void toWriteDataString(DataWriter writer)
	{
		writer.writeTabs();
		writer.sb.Append("a1");
		writer.sb.Append(':');
		writer.sb.Append(a1);
		writer.writeEnter();
		writer.writeTabs();
		writer.sb.Append("a2");
		writer.sb.Append(':');
		writer.sb.Append(a2);
		writer.writeEnter();
		writer.writeTabs();
		writer.sb.Append("a6");
		writer.sb.Append(':');
		writer.sb.Append(a6);
		writer.writeEnter();
		writer.writeTabs();
		writer.sb.Append("a7");
		writer.sb.Append(':');
		writer.sb.Append(a7);
		writer.writeEnter();
		writer.writeTabs();
		writer.sb.Append("a8");
		writer.sb.Append(':');
		writer.sb.Append(a8);
		writer.writeEnter();
		writer.writeTabs();
		writer.sb.Append("a9");
		writer.sb.Append(':');
		writer.sb.Append(a9);
		writer.writeEnter();
		writer.writeTabs();
		writer.sb.Append("a10");
		writer.sb.Append(':');
		writer.sb.Append(a10);
		writer.writeEnter();
		writer.writeTabs();
		writer.sb.Append("b1");
		writer.sb.Append(':');
		b1.writeDataString(writer);
		writer.writeEnter();
		writer.writeTabs();
		writer.sb.Append("b2");
		writer.sb.Append(':');
		b2.writeDataString(writer);
		writer.writeEnter();
		writer.writeTabs();
		writer.sb.Append("b3");
		writer.sb.Append(':');

		// A null nested record prints as the text Test2Data=null instead of being skipped, so the
		// b3 entry is always present.
		if(b3!=null)
		{
			b3.writeDataString(writer);
		}
		else
		{
			writer.sb.Append("Test2Data=null");
		}
		writer.writeEnter();
		writer.writeTabs();
		writer.sb.Append("b4");
		writer.sb.Append(':');

		if(b4!=null)
		{
			b4.writeDataString(writer);
		}
		else
		{
			writer.sb.Append("Test2Data=null");
		}
		writer.writeEnter();
		writer.writeTabs();
		writer.sb.Append("c1");
		writer.sb.Append(':');
		// Arrays print their indices. For c1 = {5, 6} the output is c1:Array<byte>(2), then the
		// entries 0:5 and 1:6 inside the braces.
		writer.sb.Append("Array<byte>");
		byte[] c1Values;
		int len;
		writer.sb.Append('(');
		writer.sb.Append(len=(c1Values=c1).Length);
		writer.sb.Append(')');
		writer.writeEnter();
		writer.writeLeftBrace();
		for(int c1i=0;c1i<len;++c1i)
		{
			byte v=c1Values[c1i];
			writer.writeTabs();
			writer.sb.Append(c1i);
			writer.sb.Append(':');
			writer.sb.Append(v);
			writer.writeEnter();
		}
		writer.writeRightBrace();
		writer.writeEnter();
		writer.writeTabs();
		writer.sb.Append("c2");
		writer.sb.Append(':');
		writer.sb.Append("Array<int>");
		int[] c2Values;
		writer.sb.Append('(');
		writer.sb.Append(len=(c2Values=c2).Length);
		writer.sb.Append(')');
		writer.writeEnter();
		writer.writeLeftBrace();
		for(int c2i=0;c2i<len;++c2i)
		{
			int v=c2Values[c2i];
			writer.writeTabs();
			writer.sb.Append(c2i);
			writer.sb.Append(':');
			writer.sb.Append(v);
			writer.writeEnter();
		}
		writer.writeRightBrace();
		writer.writeEnter();
		writer.writeTabs();
		writer.sb.Append("c3");
		writer.sb.Append(':');
		writer.sb.Append("Array<long>");
		long[] c3Values;
		writer.sb.Append('(');
		writer.sb.Append(len=(c3Values=c3).Length);
		writer.sb.Append(')');
		writer.writeEnter();
		writer.writeLeftBrace();
		for(int c3i=0;c3i<len;++c3i)
		{
			long v=c3Values[c3i];
			writer.writeTabs();
			writer.sb.Append(c3i);
			writer.sb.Append(':');
			writer.sb.Append(v);
			writer.writeEnter();
		}
		writer.writeRightBrace();
		writer.writeEnter();
		writer.writeTabs();
		writer.sb.Append("c4");
		writer.sb.Append(':');
		writer.sb.Append("Array<string>");
		string[] c4Values;
		writer.sb.Append('(');
		writer.sb.Append(len=(c4Values=c4).Length);
		writer.sb.Append(')');
		writer.writeEnter();
		writer.writeLeftBrace();
		for(int c4i=0;c4i<len;++c4i)
		{
			string v=c4Values[c4i];
			writer.writeTabs();
			writer.sb.Append(c4i);
			writer.sb.Append(':');
			writer.sb.Append(v);
			writer.writeEnter();
		}
		writer.writeRightBrace();
		writer.writeEnter();
		writer.writeTabs();
		writer.sb.Append("c5");
		writer.sb.Append(':');
		writer.sb.Append("Array<int[]>");
		int[][] c5Values;
		writer.sb.Append('(');
		writer.sb.Append(len=(c5Values=c5).Length);
		writer.sb.Append(')');
		writer.writeEnter();
		writer.writeLeftBrace();
		for(int c5i=0;c5i<len;++c5i)
		{
			int[] v;
			writer.writeTabs();
			writer.sb.Append(c5i);
			writer.sb.Append(':');
			writer.sb.Append("Array<int>");
			int[] vValues;
			int vLen;
			writer.sb.Append('(');
			// Inner arrays repeat the same pattern one level deeper, each with its own tag, count
			// and braces.
			writer.sb.Append(vLen=(vValues=(v=c5Values[c5i])).Length);
			writer.sb.Append(')');
			writer.writeEnter();
			writer.writeLeftBrace();
			for(int vi=0;vi<vLen;++vi)
			{
				int v2=vValues[vi];
				writer.writeTabs();
				writer.sb.Append(vi);
				writer.sb.Append(':');
				writer.sb.Append(v2);
				writer.writeEnter();
			}
			writer.writeRightBrace();
			writer.writeEnter();
		}
		writer.writeRightBrace();
		writer.writeEnter();
		writer.writeTabs();
		writer.sb.Append("c6");
		writer.sb.Append(':');
		writer.sb.Append("Array<int[][]>");
		int[][][] c6Values;
		writer.sb.Append('(');
		writer.sb.Append(len=(c6Values=c6).Length);
		writer.sb.Append(')');
		writer.writeEnter();
		writer.writeLeftBrace();
		for(int c6i=0;c6i<len;++c6i)
		{
			int[][] v;
			writer.writeTabs();
			writer.sb.Append(c6i);
			writer.sb.Append(':');
			writer.sb.Append("Array<int[]>");
			int[][] vValues;
			int vLen;
			writer.sb.Append('(');
			writer.sb.Append(vLen=(vValues=(v=c6Values[c6i])).Length);
			writer.sb.Append(')');
			writer.writeEnter();
			writer.writeLeftBrace();
			for(int vi=0;vi<vLen;++vi)
			{
				int[] v2;
				writer.writeTabs();
				writer.sb.Append(vi);
				writer.sb.Append(':');
				writer.sb.Append("Array<int>");
				int[] v2Values;
				int v2Len;
				writer.sb.Append('(');
				writer.sb.Append(v2Len=(v2Values=(v2=vValues[vi])).Length);
				writer.sb.Append(')');
				writer.writeEnter();
				writer.writeLeftBrace();
				for(int v2i=0;v2i<v2Len;++v2i)
				{
					int v3=v2Values[v2i];
					writer.writeTabs();
					writer.sb.Append(v2i);
					writer.sb.Append(':');
					writer.sb.Append(v3);
					writer.writeEnter();
				}
				writer.writeRightBrace();
				writer.writeEnter();
			}
			writer.writeRightBrace();
			writer.writeEnter();
		}
		writer.writeRightBrace();
		writer.writeEnter();
		writer.writeTabs();
		writer.sb.Append("d1");
		writer.sb.Append(':');
		writer.sb.Append("List<int>");

		IntList listd1=d1;
		int listd1len=listd1.size();
		writer.sb.Append('(');
		writer.sb.Append(listd1len);
		writer.sb.Append(')');
		writer.writeEnter();
		writer.writeLeftBrace();
		for(int d1i=0;d1i<listd1len;++d1i)
		{
			// Lists print in index order through get, with each index written before its value.
			int v=listd1.get(d1i);
			writer.writeTabs();
			writer.sb.Append(d1i);
			writer.sb.Append(':');
			writer.sb.Append(v);
			writer.writeEnter();
		}
		writer.writeRightBrace();
		writer.writeEnter();
		writer.writeTabs();
		writer.sb.Append("d2");
		writer.sb.Append(':');
		writer.sb.Append("List<long>");

		LongList listd2=d2;
		int listd2len=listd2.size();
		writer.sb.Append('(');
		writer.sb.Append(listd2len);
		writer.sb.Append(')');
		writer.writeEnter();
		writer.writeLeftBrace();
		for(int d2i=0;d2i<listd2len;++d2i)
		{
			long v=listd2.get(d2i);
			writer.writeTabs();
			writer.sb.Append(d2i);
			writer.sb.Append(':');
			writer.sb.Append(v);
			writer.writeEnter();
		}
		writer.writeRightBrace();
		writer.writeEnter();
		writer.writeTabs();
		writer.sb.Append("d3");
		writer.sb.Append(':');
		writer.sb.Append("List<string>");

		SList<string> listd3=d3;
		int listd3len=listd3.size();
		writer.sb.Append('(');
		writer.sb.Append(listd3len);
		writer.sb.Append(')');
		writer.writeEnter();
		writer.writeLeftBrace();
		for(int d3i=0;d3i<listd3len;++d3i)
		{
			string v=listd3.get(d3i);
			writer.writeTabs();
			writer.sb.Append(d3i);
			writer.sb.Append(':');
			writer.sb.Append(v);
			writer.writeEnter();
		}
		writer.writeRightBrace();
		writer.writeEnter();
		writer.writeTabs();
		writer.sb.Append("d4");
		writer.sb.Append(':');
		writer.sb.Append("List<Test2Data>");

		SList<Test2Data> listd4=d4;
		int listd4len=listd4.size();
		writer.sb.Append('(');
		writer.sb.Append(listd4len);
		writer.sb.Append(')');
		writer.writeEnter();
		writer.writeLeftBrace();
		for(int d4i=0;d4i<listd4len;++d4i)
		{
			Test2Data v=listd4.get(d4i);
			writer.writeTabs();
			writer.sb.Append(d4i);
			writer.sb.Append(':');
			v.writeDataString(writer);
			writer.writeEnter();
		}
		writer.writeRightBrace();
		writer.writeEnter();
		writer.writeTabs();
		writer.sb.Append("d5");
		writer.sb.Append(':');
		writer.sb.Append("List<Test2Data>");

		SList<Test2Data> listd5=d5;
		int listd5len=listd5.size();
		writer.sb.Append('(');
		writer.sb.Append(listd5len);
		writer.sb.Append(')');
		writer.writeEnter();
		writer.writeLeftBrace();
		for(int d5i=0;d5i<listd5len;++d5i)
		{
			Test2Data v=listd5.get(d5i);
			writer.writeTabs();
			writer.sb.Append(d5i);
			writer.sb.Append(':');
			v.writeDataString(writer);
			writer.writeEnter();
		}
		writer.writeRightBrace();
		writer.writeEnter();
		writer.writeTabs();
		writer.sb.Append("d6");
		writer.sb.Append(':');
		writer.sb.Append("List<Test2Data>");

		// A null d6 prints =null after the tag instead of a count and braces, and null items print
		// Test2Data=null.
		if(d6!=null)
		{
			SList<Test2Data> listd6=d6;
			int listd6len=listd6.size();
			writer.sb.Append('(');
			writer.sb.Append(listd6len);
			writer.sb.Append(')');
			writer.writeEnter();
			writer.writeLeftBrace();
			for(int d6i=0;d6i<listd6len;++d6i)
			{
				Test2Data v=listd6.get(d6i);
				writer.writeTabs();
				writer.sb.Append(d6i);
				writer.sb.Append(':');
				if(v!=null)
				{
					v.writeDataString(writer);
				}
				else
				{
					writer.sb.Append("Test2Data=null");
				}
				writer.writeEnter();
			}
			writer.writeRightBrace();
		}
		else
		{
			writer.sb.Append("=null");
		}
		writer.writeEnter();
		writer.writeTabs();
		writer.sb.Append("d7");
		writer.sb.Append(':');
		writer.sb.Append("Set<int>");

		IntSet setd7=d7;
		writer.sb.Append('(');
		writer.sb.Append(setd7.size());
		writer.sb.Append(')');
		writer.writeEnter();
		writer.writeLeftBrace();
		int[] d7Keys;
		int tab=setd7.getFreeValue();
		// Set members print in reverse key-array order with free slots skipped, so the order
		// reflects storage rather than insertion.
		for(int d7i=(d7Keys=setd7.getKeys()).Length - 1;d7i >= 0;--d7i)
		{
			int v=d7Keys[d7i];
			if(v!=tab)
			{
				writer.writeTabs();
				writer.sb.Append(v);
				writer.writeEnter();
			}
		}
		writer.writeRightBrace();
		writer.writeEnter();
		writer.writeTabs();
		writer.sb.Append("d8");
		writer.sb.Append(':');
		writer.sb.Append("Set<long>");

		LongSet setd8=d8;
		writer.sb.Append('(');
		writer.sb.Append(setd8.size());
		writer.sb.Append(')');
		writer.writeEnter();
		writer.writeLeftBrace();
		long[] d8Keys;
		long d8tab=setd8.getFreeValue();
		for(int d8i=(d8Keys=setd8.getKeys()).Length - 1;d8i >= 0;--d8i)
		{
			long v=d8Keys[d8i];
			if(v!=d8tab)
			{
				writer.writeTabs();
				writer.sb.Append(v);
				writer.writeEnter();
			}
		}
		writer.writeRightBrace();
		writer.writeEnter();
		writer.writeTabs();
		writer.sb.Append("d9");
		writer.sb.Append(':');
		writer.sb.Append("Set<string>");

		SSet<string> setd9=d9;
		writer.sb.Append('(');
		writer.sb.Append(setd9.size());
		writer.sb.Append(')');
		writer.writeEnter();
		writer.writeLeftBrace();
		foreach(string v in setd9)
		{
			writer.writeTabs();
			// String set members print without an index, one per entry.
			writer.sb.Append(v);
			writer.writeEnter();
		}
		writer.writeRightBrace();
		writer.writeEnter();
		writer.writeTabs();
		writer.sb.Append("d10");
		writer.sb.Append(':');
		writer.sb.Append("Set<Test2Data>");

		SSet<Test2Data> setd10=d10;
		writer.sb.Append('(');
		writer.sb.Append(setd10.size());
		writer.sb.Append(')');
		writer.writeEnter();
		writer.writeLeftBrace();
		foreach(Test2Data v in setd10)
		{
			writer.writeTabs();
			v.writeDataString(writer);
			writer.writeEnter();
		}
		writer.writeRightBrace();
		writer.writeEnter();
		writer.writeTabs();
		writer.sb.Append("d11");
		writer.sb.Append(':');
		writer.sb.Append("Set<Test2Data>");

		SSet<Test2Data> setd11=d11;
		writer.sb.Append('(');
		writer.sb.Append(setd11.size());
		writer.sb.Append(')');
		writer.writeEnter();
		writer.writeLeftBrace();
		foreach(Test2Data v in setd11)
		{
			writer.writeTabs();
			v.writeDataString(writer);
			writer.writeEnter();
		}
		writer.writeRightBrace();
		writer.writeEnter();
		writer.writeTabs();
		writer.sb.Append("e1");
		writer.sb.Append(':');
		writer.sb.Append("Map<int,int>");

		IntIntMap mape1=e1;
		writer.sb.Append('(');
		writer.sb.Append(mape1.size());
		writer.sb.Append(')');
		writer.writeEnter();
		writer.writeLeftBrace();
		int[] mape1Keys;
		int[] values;
		int mape1Tab=mape1.getFreeValue();
		// Map entries print as key, colon, value for each occupied slot, in reverse slot order.
		for(int e1i=(mape1Keys=mape1.getKeys()).Length - 1;e1i >= 0;--e1i)
		{
			int v=mape1Keys[e1i];
			if(v!=mape1Tab)
			{
				int v2=(values=mape1.getValues())[e1i];
				writer.writeTabs();
				writer.sb.Append(v);
				writer.sb.Append(':');
				writer.sb.Append(v2);
				writer.writeEnter();
			}
		}
		writer.writeRightBrace();
		writer.writeEnter();
		writer.writeTabs();
		writer.sb.Append("e2");
		writer.sb.Append(':');
		writer.sb.Append("Map<int,Test2Data>");

		IntObjectMap<Test2Data> mape2=e2;
		writer.sb.Append('(');
		writer.sb.Append(mape2.size());
		writer.sb.Append(')');
		writer.writeEnter();
		writer.writeLeftBrace();
		int[] mape2Keys;
		Test2Data[] values1;
		int mape2Tab=mape2.getFreeValue();
		for(int e2i=(mape2Keys=mape2.getKeys()).Length - 1;e2i >= 0;--e2i)
		{
			int v=mape2Keys[e2i];
			if(v!=mape2Tab)
			{
				Test2Data v2=(values1=mape2.getValues())[e2i];
				writer.writeTabs();
				writer.sb.Append(v);
				writer.sb.Append(':');
				v2.writeDataString(writer);
				writer.writeEnter();
			}
		}
		writer.writeRightBrace();
		writer.writeEnter();
		writer.writeTabs();
		writer.sb.Append("e3");
		writer.sb.Append(':');
		writer.sb.Append("Map<long,Test2Data>");

		LongObjectMap<Test2Data> mape3=e3;
		writer.sb.Append('(');
		writer.sb.Append(mape3.size());
		writer.sb.Append(')');
		writer.writeEnter();
		writer.writeLeftBrace();
		long[] mape3Keys;
		Test2Data[] values2;
		long mape3Tab=mape3.getFreeValue();
		for(int e3i=(mape3Keys=mape3.getKeys()).Length - 1;e3i >= 0;--e3i)
		{
			long v=mape3Keys[e3i];
			if(v!=mape3Tab)
			{
				Test2Data v2=(values2=mape3.getValues())[e3i];
				writer.writeTabs();
				writer.sb.Append(v);
				writer.sb.Append(':');
				v2.writeDataString(writer);
				writer.writeEnter();
			}
		}
		writer.writeRightBrace();
		writer.writeEnter();
		writer.writeTabs();
		writer.sb.Append("e4");
		writer.sb.Append(':');
		writer.sb.Append("Map<string,Test2Data>");

		SMap<string, Test2Data> mape4=e4;
		writer.sb.Append('(');
		writer.sb.Append(mape4.size());
		writer.sb.Append(')');
		writer.writeEnter();
		writer.writeLeftBrace();
		// e4 prints in the map's enumeration order, with each key before its value.
		foreach(var v2 in mape4)
		{
			string v=v2.Key;
			Test2Data v3=v2.Value;
			writer.writeTabs();
			writer.sb.Append(v);
			writer.sb.Append(':');
			v3.writeDataString(writer);
			writer.writeEnter();
		}
		writer.writeRightBrace();
		writer.writeEnter();
		writer.writeTabs();
		writer.sb.Append("e5");
		writer.sb.Append(':');
		writer.sb.Append("Map<int,Test2Data>");

		IntObjectMap<Test2Data> mape5=e5;
		writer.sb.Append('(');
		writer.sb.Append(mape5.size());
		writer.sb.Append(')');
		writer.writeEnter();
		writer.writeLeftBrace();
		int[] mape5Keys;
		Test2Data[] values3;
		int mape5Tab=mape5.getFreeValue();
		for(int e5i=(mape5Keys=mape5.getKeys()).Length - 1;e5i >= 0;--e5i)
		{
			int v=mape5Keys[e5i];
			if(v!=mape5Tab)
			{
				Test2Data v3=(values3=mape5.getValues())[e5i];
				writer.writeTabs();
				writer.sb.Append(v);
				writer.sb.Append(':');
				v3.writeDataString(writer);
				writer.writeEnter();
			}
		}
		writer.writeRightBrace();
		writer.writeEnter();
		writer.writeTabs();
		writer.sb.Append("e6");
		writer.sb.Append(':');
		writer.sb.Append("Map<int,Test2Data>");

		IntObjectMap<Test2Data> mape6=e6;
		writer.sb.Append('(');
		writer.sb.Append(mape6.size());
		writer.sb.Append(')');
		writer.writeEnter();
		writer.writeLeftBrace();
		int[] mape6Keys;
		Test2Data[] mape6Values=mape6.getValues();
		int mape6Tab=mape6.getFreeValue();
		// For e6, e7 and e8 the printer scans the key array with the free-value test and prints
		// the stored key. The binary writer, by contrast, scans only the values.
		for(int e6i=(mape6Keys=mape6.getKeys()).Length - 1;e6i >= 0;--e6i)
		{
			int key=mape6Keys[e6i];
			if(key!=mape6Tab)
			{
				Test2Data v=mape6Values[e6i];
				writer.writeTabs();
				writer.sb.Append(key);
				writer.sb.Append(':');
				v.writeDataString(writer);
				writer.writeEnter();
			}
		}
		writer.writeRightBrace();
		writer.writeEnter();
		writer.writeTabs();
		writer.sb.Append("e7");
		writer.sb.Append(':');
		writer.sb.Append("Map<int,Test2Data>");

		IntObjectMap<Test2Data> mape7=e7;
		writer.sb.Append('(');
		writer.sb.Append(mape7.size());
		writer.sb.Append(')');
		writer.writeEnter();
		writer.writeLeftBrace();
		int[] mape7Keys;
		Test2Data[] mape7Values=mape7.getValues();
		int mape7Tab=mape7.getFreeValue();
		for(int e7i=(mape7Keys=mape7.getKeys()).Length - 1;e7i >= 0;--e7i)
		{
			int key=mape7Keys[e7i];
			if(key!=mape7Tab)
			{
				Test2Data v=mape7Values[e7i];
				writer.writeTabs();
				writer.sb.Append(key);
				writer.sb.Append(':');
				v.writeDataString(writer);
				writer.writeEnter();
			}
		}
		writer.writeRightBrace();
		writer.writeEnter();
		writer.writeTabs();
		writer.sb.Append("e8");
		writer.sb.Append(':');
		writer.sb.Append("Map<int,Test2Data>");

		IntObjectMap<Test2Data> mape8=e8;
		writer.sb.Append('(');
		writer.sb.Append(mape8.size());
		writer.sb.Append(')');
		writer.writeEnter();
		writer.writeLeftBrace();
		int[] mape8Keys;
		Test2Data[] mape8Values=mape8.getValues();
		int mape8Tab=mape8.getFreeValue();
		for(int e8i=(mape8Keys=mape8.getKeys()).Length - 1;e8i >= 0;--e8i)
		{
			int key=mape8Keys[e8i];
			if(key!=mape8Tab)
			{
				Test2Data v=mape8Values[e8i];
				writer.writeTabs();
				writer.sb.Append(key);
				writer.sb.Append(':');
				v.writeDataString(writer);
				writer.writeEnter();
			}
		}
		writer.writeRightBrace();
		writer.writeEnter();
		writer.writeTabs();
		writer.sb.Append("f1");
		writer.sb.Append(':');
		writer.sb.Append("Array<IntList>");
		IntList[] f1Values;
		int len1;
		writer.sb.Append('(');
		writer.sb.Append(len1=(f1Values=f1).Length);
		writer.sb.Append(')');
		writer.writeEnter();
		writer.writeLeftBrace();
		for(int f1i=0;f1i<len1;++f1i)
		{
			IntList v=f1Values[f1i];
			writer.writeTabs();
			writer.sb.Append(f1i);
			writer.sb.Append(':');
			writer.sb.Append("List<int>");

			IntList listv=v;
			int listvlen=listv.size();
			writer.sb.Append('(');
			writer.sb.Append(listvlen);
			writer.sb.Append(')');
			writer.writeEnter();
			writer.writeLeftBrace();
			for(int vi=0;vi<listvlen;++vi)
			{
				int v2=listv.get(vi);
				writer.writeTabs();
				writer.sb.Append(vi);
				writer.sb.Append(':');
				writer.sb.Append(v2);
				writer.writeEnter();
			}
			writer.writeRightBrace();
			writer.writeEnter();
		}
		writer.writeRightBrace();
		writer.writeEnter();
		writer.writeTabs();
		writer.sb.Append("f2");
		writer.sb.Append(':');
		writer.sb.Append("Array<SList<int[]>>");
		SList<int[]>[] f2Values;
		writer.sb.Append('(');
		writer.sb.Append(len1=(f2Values=f2).Length);
		writer.sb.Append(')');
		writer.writeEnter();
		writer.writeLeftBrace();
		for(int f2i=0;f2i<len1;++f2i)
		{
			SList<int[]> v=f2Values[f2i];
			writer.writeTabs();
			writer.sb.Append(f2i);
			writer.sb.Append(':');
			writer.sb.Append("List<int[]>");

			SList<int[]> listv=v;
			int listvlen=listv.size();
			writer.sb.Append('(');
			writer.sb.Append(listvlen);
			writer.sb.Append(')');
			writer.writeEnter();
			writer.writeLeftBrace();
			for(int vi=0;vi<listvlen;++vi)
			{
				int[] v3=listv.get(vi);
				int v3len;
				writer.writeTabs();
				writer.sb.Append(vi);
				writer.sb.Append(':');
				writer.sb.Append("Array<int>");
				writer.sb.Append('(');
				writer.sb.Append(v3len=v3.Length);
				writer.sb.Append(')');
				writer.writeEnter();
				writer.writeLeftBrace();
				for(int v3i=0;v3i<v3len;++v3i)
				{
					int v4=v3[v3i];
					writer.writeTabs();
					writer.sb.Append(v3i);
					writer.sb.Append(':');
					writer.sb.Append(v4);
					writer.writeEnter();
				}
				writer.writeRightBrace();
				writer.writeEnter();
			}
			writer.writeRightBrace();
			writer.writeEnter();
		}
		writer.writeRightBrace();
		writer.writeEnter();
		writer.writeTabs();
		writer.sb.Append("f3");
		writer.sb.Append(':');
		writer.sb.Append("Array<SList<Test2Data>>");
		SList<Test2Data>[] f3Values;
		writer.sb.Append('(');
		writer.sb.Append(len1=(f3Values=f3).Length);
		writer.sb.Append(')');
		writer.writeEnter();
		writer.writeLeftBrace();
		for(int f3i=0;f3i<len1;++f3i)
		{
			SList<Test2Data> v=f3Values[f3i];
			writer.writeTabs();
			writer.sb.Append(f3i);
			writer.sb.Append(':');
			writer.sb.Append("List<Test2Data>");

			SList<Test2Data> listv=v;
			int listvlen=listv.size();
			writer.sb.Append('(');
			writer.sb.Append(listvlen);
			writer.sb.Append(')');
			writer.writeEnter();
			writer.writeLeftBrace();
			for(int vi=0;vi<listvlen;++vi)
			{
				Test2Data v2=listv.get(vi);
				writer.writeTabs();
				writer.sb.Append(vi);
				writer.sb.Append(':');
				v2.writeDataString(writer);
				writer.writeEnter();
			}
			writer.writeRightBrace();
			writer.writeEnter();
		}
		writer.writeRightBrace();
		writer.writeEnter();
		writer.writeTabs();
		writer.sb.Append("f4");
		writer.sb.Append(':');
		writer.sb.Append("Array<SList<Test2Data[]>>");
		SList<Test2Data[]>[] f4Values;
		writer.sb.Append('(');
		writer.sb.Append(len1=(f4Values=f4).Length);
		writer.sb.Append(')');
		writer.writeEnter();
		writer.writeLeftBrace();
		for(int f4i=0;f4i<len1;++f4i)
		{
			SList<Test2Data[]> v=f4Values[f4i];
			writer.writeTabs();
			writer.sb.Append(f4i);
			writer.sb.Append(':');
			writer.sb.Append("List<Test2Data[]>");

			SList<Test2Data[]> listv=v;
			int listvlen=listv.size();
			writer.sb.Append('(');
			writer.sb.Append(listvlen);
			writer.sb.Append(')');
			writer.writeEnter();
			writer.writeLeftBrace();
			for(int vi=0;vi<listvlen;++vi)
			{
				Test2Data[] v3=listv.get(vi);
				int v3len;
				writer.writeTabs();
				writer.sb.Append(vi);
				writer.sb.Append(':');
				writer.sb.Append("Array<Test2Data>");
				writer.sb.Append('(');
				writer.sb.Append(v3len=v3.Length);
				writer.sb.Append(')');
				writer.writeEnter();
				writer.writeLeftBrace();
				for(int v3i=0;v3i<v3len;++v3i)
				{
					Test2Data v4=v3[v3i];
					writer.writeTabs();
					writer.sb.Append(v3i);
					writer.sb.Append(':');
					v4.writeDataString(writer);
					writer.writeEnter();
				}
				writer.writeRightBrace();
				writer.writeEnter();
			}
			writer.writeRightBrace();
			writer.writeEnter();
		}
		writer.writeRightBrace();
		writer.writeEnter();
		writer.writeTabs();
		writer.sb.Append("f5");
		writer.sb.Append(':');
		writer.sb.Append("Array<SList<Test2Data>>");

		// A null level prints =null at the point where the binary writer would write a false flag.
		if(f5!=null)
		{
			SList<Test2Data>[] f5Values;
			writer.sb.Append('(');
			writer.sb.Append(len1=(f5Values=f5).Length);
			writer.sb.Append(')');
			writer.writeEnter();
			writer.writeLeftBrace();
			for(int f5i=0;f5i<len1;++f5i)
			{
				SList<Test2Data> v;
				writer.writeTabs();
				writer.sb.Append(f5i);
				writer.sb.Append(':');
				writer.sb.Append("List<Test2Data>");

				if((v=f5Values[f5i])!=null)
				{
					SList<Test2Data> listv=v;
					int listvlen=listv.size();
					writer.sb.Append('(');
					writer.sb.Append(listvlen);
					writer.sb.Append(')');
					writer.writeEnter();
					writer.writeLeftBrace();
					for(int vi=0;vi<listvlen;++vi)
					{
						Test2Data v2=listv.get(vi);
						writer.writeTabs();
						writer.sb.Append(vi);
						writer.sb.Append(':');
						if(v2!=null)
						{
							v2.writeDataString(writer);
						}
						else
						{
							writer.sb.Append("Test2Data=null");
						}
						writer.writeEnter();
					}
					writer.writeRightBrace();
				}
				else
				{
					writer.sb.Append("=null");
				}
				writer.writeEnter();
			}
			writer.writeRightBrace();
		}
		else
		{
			writer.sb.Append("=null");
		}
		writer.writeEnter();
		writer.writeTabs();
		writer.sb.Append("f6");
		writer.sb.Append(':');
		writer.sb.Append("Array<SList<Test2Data[]>>");

		if(f6!=null)
		{
			SList<Test2Data[]>[] f6Values;
			writer.sb.Append('(');
			writer.sb.Append(len1=(f6Values=f6).Length);
			writer.sb.Append(')');
			writer.writeEnter();
			writer.writeLeftBrace();
			for(int f6i=0;f6i<len1;++f6i)
			{
				SList<Test2Data[]> v;
				writer.writeTabs();
				writer.sb.Append(f6i);
				writer.sb.Append(':');
				writer.sb.Append("List<Test2Data[]>");

				if((v=f6Values[f6i])!=null)
				{
					SList<Test2Data[]> listv=v;
					int listvlen=listv.size();
					writer.sb.Append('(');
					writer.sb.Append(listvlen);
					writer.sb.Append(')');
					writer.writeEnter();
					writer.writeLeftBrace();
					for(int vi=0;vi<listvlen;++vi)
					{
						Test2Data[] v3;
						int v3len;
						writer.writeTabs();
						writer.sb.Append(vi);
						writer.sb.Append(':');
						writer.sb.Append("Array<Test2Data>");

						// In f6 each inner Test2Data array is nullable as well, and a null one
						// prints =null in place of its count.
						if((v3=listv.get(vi))!=null)
						{
							writer.sb.Append('(');
							writer.sb.Append(v3len=v3.Length);
							writer.sb.Append(')');
							writer.writeEnter();
							writer.writeLeftBrace();
							for(int v3i=0;v3i<v3len;++v3i)
							{
								Test2Data v4=v3[v3i];
								writer.writeTabs();
								writer.sb.Append(v3i);
								writer.sb.Append(':');
								if(v4!=null)
								{
									v4.writeDataString(writer);
								}
								else
								{
									writer.sb.Append("Test2Data=null");
								}
								writer.writeEnter();
							}
							writer.writeRightBrace();
						}
						else
						{
							writer.sb.Append("=null");
						}
						writer.writeEnter();
					}
					writer.writeRightBrace();
				}
				else
				{
					writer.sb.Append("=null");
				}
				writer.writeEnter();
			}
			writer.writeRightBrace();
		}
		else
		{
			writer.sb.Append("=null");
		}
		writer.writeEnter();
	}

	/// <summary>
	/// 初始化默认属性
	/// </summary>
	public override void initDefault()
	{
		// Fills every field that the writer and printer dereference without null checks: nested
		// records, zero-length arrays and empty collections. b3, b4, d6, f5 and f6 stay null,
		// which the writer encodes as a false flag, and scalars keep their default values.
		b1=new Test2Data();
		b1.initDefault();
		b2=new Test2Data();
		b2.initDefault();
		// Zero-length arrays are written as a length of zero and read back as empty arrays, so a
		// round trip keeps them non-null.
		c1=new byte[0];
		c2=new int[0];
		c3=new long[0];
		c4=new string[0];
		c5=new int[0][];
		c6=new int[0][][];
		d1=new IntList();
		d2=new LongList();
		d3=new SList<string>();
		d4=new SList<Test2Data>();
		d5=new SList<Test2Data>();
		d7=new IntSet();
		d8=new LongSet();
		d9=new SSet<string>();
		d10=new SSet<Test2Data>();
		d11=new SSet<Test2Data>();
		// Maps here use their parameterless constructors, whereas the reader passes the entry
		// count.
		e1=new IntIntMap();
		e2=new IntObjectMap<Test2Data>();
		e3=new LongObjectMap<Test2Data>();
		e4=new SMap<string, Test2Data>();
		e5=new IntObjectMap<Test2Data>();
		e6=new IntObjectMap<Test2Data>();
		e7=new IntObjectMap<Test2Data>();
		e8=new IntObjectMap<Test2Data>();
		f1=new IntList[0];
		f2=new SList<int[]>[0];
		f3=new SList<Test2Data>[0];
		f4=new SList<Test2Data[]>[0];
	}
}
