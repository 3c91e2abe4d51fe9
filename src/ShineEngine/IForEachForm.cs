/*
 * A set that defers adds and removes while a traversal is open, as ForEachForm does.
 */
namespace ShineEngine
{
	/// <summary>
	/// 遍历表接口
	/// </summary>
	public interface IForEachForm<T>
	{
		void add(T obj);

		void remove(T obj);

		void startForEach();

		void endForEach();
	}
}
