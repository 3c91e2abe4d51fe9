/*
 * Basic data type UIObjectData, registered by ShineDataMaker; it carries no fields of its own.
 */
namespace ShineEngine
{
	public class UIObjectData:BaseData
	{
		public const int dataID=BaseDataType.UIObject;

		public UIObjectData()
		{
			_dataID=dataID;
		}
	}
}
