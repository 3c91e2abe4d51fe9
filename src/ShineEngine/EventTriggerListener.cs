/*
 * A click listener put on any object by its transform, handing the clicked object to the action.
 */
using System;
using UnityEngine;
using UnityEngine.EventSystems;

namespace ShineEngine
{
	public class EventTriggerListener:MonoBehaviour,IPointerClickHandler
	{
		public Action<GameObject> onClick;

		/** 取或加监听 */
		public static EventTriggerListener Get(Transform transform)
		{
			GameObject go=transform.gameObject;

			return go.GetComponent<EventTriggerListener>() ?? go.AddComponent<EventTriggerListener>();
		}

		public void OnPointerClick(PointerEventData eventData)
		{
			if(enabled && onClick!=null)
				onClick(gameObject);
		}
	}
}
