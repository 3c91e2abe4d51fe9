/*
 * A blood bar of a view; the screens only bind it.
 */
namespace ShineEngine
{
	public class UIBloodBar:UIObject
	{
	}
}
