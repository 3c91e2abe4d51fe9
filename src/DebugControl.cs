/*
 * Printed lines go into a queue capped at twenty, and each print rebuilds one cached string that
 * onGUI draws every frame.
 */
using System.Text;
using ShineEngine;
using UnityEngine;

/// <summary>
/// 调试控制工具
/// </summary>
public class DebugControl
{
	public static DebugControl instance;

	private SQueue<string> _queue = new SQueue<string>();

	private StringBuilder _sb = new StringBuilder();

	public virtual void init()
	{
		instance = this;
	}

	public virtual void dispose()
	{

	}

	public virtual void onPrint(string str)
	{
		_queue.Enqueue(str);

		// The cap is checked after enqueueing, so the twenty-first message pushes out the oldest
		// one.
		if (_queue.length() > 20)
			_queue.Dequeue();
		
		makeSb();
	}

	private void makeSb()
	{
		// Setting Length to zero clears the old text while keeping the builder's buffer.
		_sb.Length = 0;

		foreach (string v in _queue)
		{
			_sb.Append(v);
			_sb.Append("\n");
		}
	}

	public void onGUI()
	{
		GUI.Label(new Rect(0,0,200,500),_sb.ToString());
	}
}
