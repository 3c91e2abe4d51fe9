/*
 * The scroll list behind UISScrollView: a data list shown one grid a datum, each grid a copy of
 * the node's first child, the cell template, which stays hidden. There is no scrolling:
 * every grid is in view, so a grid's index is its datum's index. With nullDontShow a null datum's
 * grid is hidden, and with a page size set the page of the first null datum is asked for once,
 * as scrolling to it would.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;

namespace ShineEngine
{
	public abstract class SScrollView:UIObject
	{
		/** 空数据不显示格子 */
		public bool nullDontShow;

		private GameObject _template;

		private List<GameObject> _gridObjects=new List<GameObject>();

		private object[] _dataList=new object[0];

		private Action<int,int> _dataAction;

		private Action<int,PointerEventData> _touchEndAction;

		private int _pageNum;

		private Action<int> _pageAction;

		/** 已请求的页 */
		private int _askedPage=-1;

		public override void init(GameObject obj)
		{
			base.init(obj);
			_template=obj.transform.GetChild(0).gameObject;
			_template.SetActive(false);
		}

		/** 绑定一个新格子 */
		protected abstract void addGrid(GameObject obj);

		public void setDataList(object[] list)
		{
			_dataList=list;
			refreshGridDatas();
		}

		/** 设置数据回调(格子序号,数据序号) */
		public void setDataAction(Action<int,int> action)
		{
			_dataAction=action;
		}

		/** 格子抬起回调 */
		public void setGridTouchEndAction(Action<int,PointerEventData> action)
		{
			_touchEndAction=action;
		}

		/** 每页数目与翻页回调 */
		public void setPageNum(int num,Action<int> action)
		{
			_pageNum=num;
			_pageAction=action;
		}

		public object getGridData(int index)
		{
			return _dataList[index];
		}

		public int getGridDataIndex(int index)
		{
			return index;
		}

		/** 回到开头重设格子 */
		public void resetGridData()
		{
			_askedPage=-1;
			refreshGridDatas();
		}

		/** 重设格子 */
		public void resetGridDatas()
		{
			resetGridData();
		}

		/** 刷新格子 */
		public void refreshGridDatas()
		{
			int firstNull=-1;

			for(int i=0;i<_dataList.Length || i<_gridObjects.Count;i++)
			{
				bool has=i<_dataList.Length;
				bool isNull=has && _dataList[i]==null;

				if(isNull && firstNull==-1)
					firstNull=i;

				bool show=has && !(isNull && nullDontShow);

				while(has && _gridObjects.Count<=i)
					makeGrid();

				if(i<_gridObjects.Count)
					_gridObjects[i].SetActive(show);

				if(show && _dataAction!=null)
					_dataAction(i,i);
			}

			if(firstNull!=-1 && _pageAction!=null && _pageNum>0 && firstNull/_pageNum!=_askedPage)
				_pageAction(_askedPage=firstNull/_pageNum);
		}

		private void makeGrid()
		{
			int index=_gridObjects.Count;
			GameObject obj=UnityEngine.Object.Instantiate(_template);
			obj.name=_template.name+index;
			obj.transform.SetParent(gameObject.transform,false);
			obj.SetActive(true);
			_gridObjects.Add(obj);

			PointerListener listener=obj.AddComponent<PointerListener>();
			listener.onTouchUp=e=>
			{
				if(_touchEndAction!=null)
					_touchEndAction(index,e);
			};

			addGrid(obj);
		}
	}
}
