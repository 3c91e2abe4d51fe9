/*
 * Data type IDs of the framework's basic data classes, kept below 6 for ShineDataMaker.
 */
namespace ShineEngine
{
	public class BaseDataType
	{
		public const int DInt=1;

		public const int Date=2;

		public const int TimePass=3;

		public const int SecondPass=4;

		public const int UIObject=5;
	}
}
