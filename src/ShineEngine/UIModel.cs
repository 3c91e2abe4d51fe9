/*
 * The bound view of one screen: its root object and the children under it.
 */
namespace ShineEngine
{
	public class UIModel:UIContainer
	{
	}
}
