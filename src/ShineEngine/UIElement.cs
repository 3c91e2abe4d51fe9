/*
 * A reusable bound piece of a view, such as a grid cell of a scroll list.
 */
namespace ShineEngine
{
	public class UIElement:UIContainer
	{
	}
}
