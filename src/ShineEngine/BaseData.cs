/*
 * Base of every data class: _dataID names the class on the wire. The public read, write, copy and
 * equality calls wrap the protected to* hooks that each subclass overrides; a full read or write
 * defaults to the simple one, and afterRead runs once a read has filled the object.
 */
namespace ShineEngine
{
	public class BaseData
	{
		/** 数据类型ID */
		protected int _dataID=-1;

		public BaseData()
		{
		}

		/** 数据类型ID */
		public int getDataID()
		{
			return _dataID;
		}

		/** 读取字节流(完整版) */
		public void readBytesFull(BytesReadStream stream)
		{
			toReadBytesFull(stream);
			afterRead();
		}

		/** 写入字节流(完整版) */
		public void writeBytesFull(BytesWriteStream stream)
		{
			toWriteBytesFull(stream);
		}

		/** 读取字节流(简版) */
		public void readBytesSimple(BytesReadStream stream)
		{
			toReadBytesSimple(stream);
			afterRead();
		}

		/** 写入字节流(简版) */
		public void writeBytesSimple(BytesWriteStream stream)
		{
			toWriteBytesSimple(stream);
		}

		/** 复制(深拷贝) */
		public void copy(BaseData data)
		{
			toCopy(data);
		}

		/** 复制(潜拷贝) */
		public void shadowCopy(BaseData data)
		{
			toShadowCopy(data);
		}

		/** 克隆数据 */
		public BaseData clone()
		{
			BaseData re=(BaseData)System.Activator.CreateInstance(GetType());
			re.copy(this);
			return re;
		}

		/** 是否数据一致 */
		public bool dataEquals(BaseData data)
		{
			if(data==null || data._dataID!=_dataID)
				return false;

			return toDataEquals(data);
		}

		/** 写出数据描述 */
		public void writeDataString(DataWriter writer)
		{
			writer.sb.Append(getDataClassName());
			writer.writeEnter();
			writer.writeLeftBrace();
			toWriteDataString(writer);
			writer.writeRightBrace();
		}

		/** 获取数据类名 */
		public virtual string getDataClassName()
		{
			return GetType().Name;
		}

		/** 初始化默认属性 */
		public virtual void initDefault()
		{
		}

		protected virtual void toReadBytesFull(BytesReadStream stream)
		{
			toReadBytesSimple(stream);
		}

		protected virtual void toWriteBytesFull(BytesWriteStream stream)
		{
			toWriteBytesSimple(stream);
		}

		protected virtual void toReadBytesSimple(BytesReadStream stream)
		{
		}

		protected virtual void toWriteBytesSimple(BytesWriteStream stream)
		{
		}

		protected virtual void toCopy(BaseData data)
		{
		}

		protected virtual void toShadowCopy(BaseData data)
		{
		}

		protected virtual bool toDataEquals(BaseData data)
		{
			return true;
		}

		protected virtual void toWriteDataString(DataWriter writer)
		{
		}

		/** 读完后 */
		protected virtual void afterRead()
		{
		}
	}
}
