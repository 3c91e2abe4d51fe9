/*
 * Registers one constructor per basic data type code in an array, so indexing by a code minus
 * offSet yields a function that builds a fresh instance of that data class.
 */
namespace ShineEngine
{
	/** 数据制造器 */
	public class ShineDataMaker:DataMaker
	{
		public ShineDataMaker()
		{
			offSet=0;
			// With offSet at zero each type code is used directly as the index, so every code
			// assigned below must be less than six.
			list=new System.Func<BaseData>[6-offSet];
			list[BaseDataType.DInt-offSet]=createDIntData;
			list[BaseDataType.Date-offSet]=createDateData;
			list[BaseDataType.TimePass-offSet]=createTimePassData;
			list[BaseDataType.SecondPass-offSet]=createSecondPassData;
			list[BaseDataType.UIObject-offSet]=createUIObjectData;
		}
		
		private BaseData createDIntData()
		{
			return new DIntData();
		}
		
		private BaseData createDateData()
		{
			return new DateData();
		}
		
		private BaseData createTimePassData()
		{
			return new TimePassData();
		}
		
		private BaseData createSecondPassData()
		{
			return new SecondPassData();
		}
		
		private BaseData createUIObjectData()
		{
			return new UIObjectData();
		}
	}
}
