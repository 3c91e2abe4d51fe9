/*
 * Basic data type DateData, registered by ShineDataMaker; it carries no fields of its own.
 */
namespace ShineEngine
{
	public class DateData:BaseData
	{
		public const int dataID=BaseDataType.Date;

		public DateData()
		{
			_dataID=dataID;
		}
	}
}
