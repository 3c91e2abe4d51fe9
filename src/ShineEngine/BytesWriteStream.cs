/*
 * Writes values big-endian into a byte array that doubles when full. A length is a 4-byte int, a
 * string its UTF-8 byte length and bytes, a data object its dataID then its simple form.
 * getWriteBytes and disWriteBytes bracket a block: the first leaves a length slot, the second
 * fills it with the bytes written since, so a reader can skip what it does not know.
 */
using System;
using System.Text;

namespace ShineEngine
{
	public class BytesWriteStream
	{
		private byte[] _buf;

		private int _position=0;

		public BytesWriteStream()
		{
			_buf=new byte[16];
		}

		/** 写出的字节 */
		public byte[] getByteArray()
		{
			byte[] re=new byte[_position];
			Buffer.BlockCopy(_buf,0,re,0,_position);
			return re;
		}

		private void grow(int len)
		{
			if(_position+len<=_buf.Length)
				return;

			int size=_buf.Length;

			while(size<_position+len)
				size<<=1;

			byte[] buf=new byte[size];
			Buffer.BlockCopy(_buf,0,buf,0,_position);
			_buf=buf;
		}

		private void writeBits(long value,int len)
		{
			grow(len);

			for(int i=len-1;i>=0;--i)
			{
				_buf[_position+i]=(byte)value;
				value>>=8;
			}

			_position+=len;
		}

		public void writeBoolean(bool value)
		{
			writeBits(value ? 1 : 0,1);
		}

		public void writeByte(int value)
		{
			writeBits(value,1);
		}

		public void writeShort(int value)
		{
			writeBits(value,2);
		}

		public void writeInt(int value)
		{
			writeBits(value,4);
		}

		public void writeLong(long value)
		{
			writeBits(value,8);
		}

		public void writeFloat(float value)
		{
			writeInt(BitConverter.SingleToInt32Bits(value));
		}

		public void writeDouble(double value)
		{
			writeLong(BitConverter.DoubleToInt64Bits(value));
		}

		/** 写长度 */
		public void writeLen(int len)
		{
			writeInt(len);
		}

		public void writeUTF(string value)
		{
			writeByteArrWithLen(Encoding.UTF8.GetBytes(value ?? ""));
		}

		/** 写字节数组(不含长度) */
		public void writeByteArr(byte[] arr)
		{
			grow(arr.Length);
			Buffer.BlockCopy(arr,0,_buf,_position,arr.Length);
			_position+=arr.Length;
		}

		private void writeByteArrWithLen(byte[] arr)
		{
			writeLen(arr.Length);
			writeByteArr(arr);
		}

		/** 写数据(带类型ID,不为空) */
		public void writeDataSimpleNotNull(BaseData data)
		{
			writeInt(data.getDataID());
			data.writeBytesSimple(this);
		}

		/** 开始一段带长度的块,返回标记 */
		public static int getWriteBytes(BytesWriteStream stream)
		{
			int mark=stream._position;
			stream.writeLen(0);
			return mark;
		}

		/** 结束块,把长度写回标记处 */
		public static void disWriteBytes(BytesWriteStream stream,int mark)
		{
			int end=stream._position;
			stream._position=mark;
			stream.writeLen(end-mark-4);
			stream._position=end;
		}
	}
}
