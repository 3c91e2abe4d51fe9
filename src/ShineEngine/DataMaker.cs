/*
 * A table of data constructors: list[dataID-offSet] builds a new instance of that data class, and
 * an empty slot means no class has that ID.
 */
using System;

namespace ShineEngine
{
	/** 数据制造器 */
	public class DataMaker
	{
		protected int offSet;

		protected Func<BaseData>[] list;

		/** 首个ID */
		public int getOffSet()
		{
			return offSet;
		}

		/** 构造组 */
		public Func<BaseData>[] getList()
		{
			return list;
		}
	}
}
