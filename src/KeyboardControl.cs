/*
 * Reads the keys each frame and reports every key that went down or came up to onKey, which
 * dispatches it to the listeners of KeyDownW or KeyUpW, higher priority first.
 */
using System;
using ShineEngine;
using UnityEngine;

/// <summary>
/// 键盘控制
/// </summary>
public class KeyboardControl:SEventBaseDispatcher<KeyboardEvent>
{
	private static readonly KeyCode[] _keys=(KeyCode[])Enum.GetValues(typeof(KeyCode));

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
		KeyboardEvent evt=new KeyboardEvent();
		evt.type=isDown ? KeyboardEventType.KeyDownW : KeyboardEventType.KeyUpW;
		evt.keyCode=code;
		dispatchEvent(evt);
	}
}
