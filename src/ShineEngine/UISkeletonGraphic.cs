/*
 * A Spine animation of a view.
 */
using Spine.Unity;

namespace ShineEngine
{
	public class UISkeletonGraphic:UIComponentObject<SkeletonGraphic>
	{
		public SkeletonGraphic skeleton => _component;
	}
}
