/*
 * Reads the keys each frame and reports every key that went down or came up to onKey, which
 * passes it on to the listeners of KeyDownW or KeyUpW, higher priority first.
 */
using System;
using System.Collections.Generic;
using ShineEngine;
using UnityEngine;

/// <summary>
/// 键盘控制
/// </summary>
public class KeyboardControl
{
	private static readonly KeyCode[] _keys=(KeyCode[])Enum.GetValues(typeof(KeyCode));

	private SMap<int,List<KeyValuePair<Action<KeyboardEvent>,int>>> _listeners=new SMap<int,List<KeyValuePair<Action<KeyboardEvent>,int>>>();

	public KeyboardControl()
	{
		TimeDriver.instance.setFrame(onFrame);
	}

	private void onFrame(int delay)
	{
		foreach(KeyCode code in _keys)
		{
			if(Input.GetKeyDown(code))
				onKey(code,true);

			if(Input.GetKeyUp(code))
				onKey(code,false);
		}
	}

	protected virtual void onKey(KeyCode code,bool isDown)
	{
		List<KeyValuePair<Action<KeyboardEvent>,int>> list=_listeners.get(isDown ? KeyboardEventType.KeyDownW : KeyboardEventType.KeyUpW);

		if(list==null)
			return;

		KeyboardEvent evt=new KeyboardEvent();
		evt.keyCode=code;

		foreach(KeyValuePair<Action<KeyboardEvent>,int> kv in list.ToArray())
		{
			kv.Key(evt);
		}
	}

	public void addEventListener(int type,Action<KeyboardEvent> func,int priority=0)
	{
		List<KeyValuePair<Action<KeyboardEvent>,int>> list=_listeners.get(type);

		if(list==null)
			_listeners.put(type,list=new List<KeyValuePair<Action<KeyboardEvent>,int>>());

		int i=list.FindIndex(v=>v.Value<priority);
		list.Insert(i<0 ? list.Count : i,new KeyValuePair<Action<KeyboardEvent>,int>(func,priority));
	}

	public void removeEventListener(int type,Action<KeyboardEvent> func)
	{
		List<KeyValuePair<Action<KeyboardEvent>,int>> list=_listeners.get(type);

		if(list!=null)
			list.RemoveAll(v=>v.Key==func);
	}
}
