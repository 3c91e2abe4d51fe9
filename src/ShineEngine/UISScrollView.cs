/*
 * A scroll list of a view whose grids are bound as elements of type T.
 */
using System.Collections.Generic;
using UnityEngine;

namespace ShineEngine
{
	public class UISScrollView<T>:SScrollView where T:UIElement,new()
	{
		private List<T> _grids=new List<T>();

		/** 滚动列表本身 */
		public SScrollView scrollView
		{
			get
			{
				return this;
			}
		}

		public T getGrid(int index)
		{
			return _grids[index];
		}

		protected override void addGrid(GameObject obj)
		{
			T grid=new T();
			grid.name=obj.name;
			grid.init(obj);
			_grids.Add(grid);
		}
	}
}
