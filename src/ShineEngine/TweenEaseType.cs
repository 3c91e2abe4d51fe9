/*
 * The ease codes of tweens.
 */
namespace ShineEngine
{
	public class TweenEaseType
	{
		/** 无 */
		public const int None=0;

		/** 二次 */
		public const int Liner=1;
	}
}
