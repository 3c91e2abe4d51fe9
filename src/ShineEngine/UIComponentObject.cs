/*
 * A UI object that wraps one component of its object, found when it is bound.
 */
using UnityEngine;

namespace ShineEngine
{
	public class UIComponentObject<T>:UIObject where T:Component
	{
		protected T _component;

		public override void init(GameObject obj)
		{
			base.init(obj);
			_component=obj.GetComponent<T>();
		}
	}
}
