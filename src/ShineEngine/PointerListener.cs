/*
 * Pointer events of one UI object, as the actions a screen sets: a click, a press and a release,
 * and the start, moves and end of a drag. While it is disabled nothing is passed on.
 */
using System;
using UnityEngine;
using UnityEngine.EventSystems;

namespace ShineEngine
{
	public class PointerListener:MonoBehaviour,IPointerClickHandler,IPointerDownHandler,IPointerUpHandler,IBeginDragHandler,IDragHandler,IEndDragHandler
	{
		public Action onClick;

		public Action<PointerEventData> onTouchDown;

		public Action<PointerEventData> onTouchUp;

		public Action<PointerEventData> onTouchDragStart;

		public Action<PointerEventData> onTouchDrag;

		public Action<PointerEventData> onTouchDragEnd;

		public void OnPointerClick(PointerEventData eventData)
		{
			if(enabled && onClick!=null)
				onClick();
		}

		public void OnPointerDown(PointerEventData eventData) => pass(onTouchDown,eventData);

		public void OnPointerUp(PointerEventData eventData) => pass(onTouchUp,eventData);

		public void OnBeginDrag(PointerEventData eventData) => pass(onTouchDragStart,eventData);

		public void OnDrag(PointerEventData eventData) => pass(onTouchDrag,eventData);

		public void OnEndDrag(PointerEventData eventData) => pass(onTouchDragEnd,eventData);

		private void pass(Action<PointerEventData> action,PointerEventData eventData)
		{
			if(enabled && action!=null)
				action(eventData);
		}
	}
}
