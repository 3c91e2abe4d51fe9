/*
 * Declares ConcurrentLinkedQueue as a class with no fields or methods.
 */
namespace ShineEngine
{
	public class ConcurrentLinkedQueue
	{
	}
}
