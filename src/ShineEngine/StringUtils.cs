/*
 * Helper class that files import with using static; they call none of its members.
 */
namespace ShineEngine
{
	public static class StringUtils
	{
	}
}
