/*
 * Basic data type SecondPassData, registered by ShineDataMaker; it carries no fields of its own.
 */
namespace ShineEngine
{
	public class SecondPassData:BaseData
	{
		public const int dataID=BaseDataType.SecondPass;

		public SecondPassData()
		{
			_dataID=dataID;
		}
	}
}
