/*
 * Reads what BytesWriteStream writes, in the same big-endian layout. readDataSimpleNotNull reads a
 * dataID and builds that class through the registered makers. getReadBytes reads a block's length
 * and returns where the block ends; disReadBytes moves there, past whatever the reader left.
 */
using System;
using System.Text;

namespace ShineEngine
{
	public class BytesReadStream
	{
		private byte[] _buf;

		private int _position=0;

		private int _length;

		public BytesReadStream(byte[] buf)
		{
			_buf=buf;
			_length=buf.Length;
		}

		private long readBits(int len)
		{
			if(_position+len>_length)
				Ctrl.throwError("读流越界",_position,len,_length);

			long re=0;

			for(int i=0;i<len;++i)
			{
				re=(re << 8) | _buf[_position++];
			}

			return re;
		}

		public bool readBoolean()
		{
			return readBits(1)!=0;
		}

		public int readByte()
		{
			return (sbyte)readBits(1);
		}

		public int readShort()
		{
			return (short)readBits(2);
		}

		public int readInt()
		{
			return (int)readBits(4);
		}

		public long readLong()
		{
			return readBits(8);
		}

		public float readFloat()
		{
			return BitConverter.Int32BitsToSingle(readInt());
		}

		public double readDouble()
		{
			return BitConverter.Int64BitsToDouble(readLong());
		}

		/** 读长度 */
		public int readLen()
		{
			int len=readInt();

			if(len<0)
				Ctrl.throwError("长度为负",len);

			return len;
		}

		public string readUTF()
		{
			return Encoding.UTF8.GetString(readByteArr(readLen()));
		}

		/** 读字节数组 */
		public byte[] readByteArr(int len)
		{
			if(_position+len>_length)
				Ctrl.throwError("读流越界",_position,len,_length);

			byte[] re=new byte[len];
			Buffer.BlockCopy(_buf,_position,re,0,len);
			_position+=len;
			return re;
		}

		/** 读数据(带类型ID,不为空) */
		public BaseData readDataSimpleNotNull()
		{
			int dataID=readInt();
			BaseData data=BytesControl.getDataByID(dataID);

			if(data==null)
				Ctrl.throwError("未注册的数据类型",dataID);

			data.readBytesSimple(this);
			return data;
		}

		/** 开始读一段带长度的块,返回块尾 */
		public static int getReadBytes(BytesReadStream stream)
		{
			int len=stream.readLen();
			return stream._position+len;
		}

		/** 结束块,移到块尾 */
		public static void disReadBytes(BytesReadStream stream,int mark)
		{
			stream._position=mark;
		}
	}
}
