/*
 * Walks up the parent chain to the first transform whose Canvas is a root canvas and returns it,
 * or null if none is found.
 */
using UnityEngine;

namespace ShineEngine
{
	public static class ViewUtils
	{
		/// <summary>
		/// 获取根画布
		/// </summary>
		public static Transform GetRootCanvasTransform(Transform transform)
		{
			if(transform==null)
				return null;//走到Root节点都没找到Canvas，就说明传的节点本来就不在Canvas内
			Canvas canvas=transform.GetComponent<Canvas>();
			if(canvas!=null && canvas.isRootCanvas)
				return transform;
			return GetRootCanvasTransform(transform.parent);
		}
	}
}
