/*
 * The common base of every UI part: a name, the GameObject it is bound to by init, and the pointer
 * listener that it adds to that object the first time it is asked for.
 */
using UnityEngine;
using UnityEngine.UI;

namespace ShineEngine
{
	public class UIObject
	{
		/** 名字(与子物体名一致) */
		public string name;

		private GameObject _gameObject;

		private RectTransform _transform;

		public GameObject gameObject
		{
			get
			{
				return _gameObject;
			}
		}

		public RectTransform transform
		{
			get
			{
				return _transform;
			}
		}

		/** 绑定物体 */
		public virtual void init(GameObject obj)
		{
			_gameObject=obj;
			_transform=obj.GetComponent<RectTransform>() ?? obj.AddComponent<RectTransform>();
		}

		public void setActive(bool value)
		{
			_gameObject.SetActive(value);
		}

		/** 点击与按下抬起 */
		public PointerListener getPointer()
		{
			return _gameObject.GetComponent<PointerListener>() ?? _gameObject.AddComponent<PointerListener>();
		}

		/** 拖拽(与点击同一个监听) */
		public PointerListener getDrag()
		{
			return getPointer();
		}

		/** 物体或其子孙上的第一个文本(按钮与开关的标签) */
		protected Text findText()
		{
			return findText(_gameObject.transform);
		}

		private static Text findText(Transform transform)
		{
			Text text=transform.GetComponent<UnityEngine.UI.Text>();

			for(int i=0;text==null && i<transform.childCount;i++)
				text=findText(transform.GetChild(i));

			return text;
		}
	}
}
