/*
 * A UI object with named children: the generated models, containers and elements register each
 * child they bind, and screens look children up by name.
 */
using System.Collections.Generic;

namespace ShineEngine
{
	public class UIContainer:UIObject
	{
		private Dictionary<string,UIObject> _children=new Dictionary<string,UIObject>();

		/** 注册子对象(同名后注册的为准) */
		public void registChild(UIObject child)
		{
			_children[child.name]=child;
		}

		/** 按名取子对象 */
		public T getChild<T>(string name) where T:UIObject
		{
			UIObject child;

			return _children.TryGetValue(name,out child) ? (T)child : null;
		}
	}
}
