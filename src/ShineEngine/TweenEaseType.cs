/*
 * The ease codes the tween factories know.
 */
namespace ShineEngine
{
	public class TweenEaseType
	{
		/** 无缓动 */
		public const int None=0;

		/** 线性(加速) */
		public const int Liner=1;
	}
}
