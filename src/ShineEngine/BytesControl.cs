/*
 * Byte and array helpers for the data classes, and the registry of data constructors by dataID
 * that readDataSimpleNotNull builds from. A maker added later replaces the constructors it shares
 * an ID with.
 */
using System;

namespace ShineEngine
{
	public static class BytesControl
	{
		private static Func<BaseData>[] _dataList=new Func<BaseData>[0];

		/** 添加数据制造器 */
		public static void addDataMaker(DataMaker maker)
		{
			int off=maker.getOffSet();
			Func<BaseData>[] list=maker.getList();

			if(off+list.Length>_dataList.Length)
				Array.Resize(ref _dataList,off+list.Length);

			for(int i=0;i<list.Length;++i)
			{
				if(list[i]!=null)
					_dataList[off+i]=list[i];
			}
		}

		/** 通过ID创建数据(未注册返回null) */
		public static BaseData getDataByID(int dataID)
		{
			if(dataID<0 || dataID>=_dataList.Length || _dataList[dataID]==null)
				return null;

			return _dataList[dataID]();
		}

		/** 复制字节数组 */
		public static byte[] byteArrCopy(byte[] arr)
		{
			return (byte[])arr.Clone();
		}

		/** 复制数组前len个 */
		public static void arrayCopy<T>(T[] src,T[] dest,int len)
		{
			Array.Copy(src,dest,len);
		}
	}
}
