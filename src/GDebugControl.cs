/*
 * Links a debug button under the UI root to the debug panel and sends printed debug text to that
 * panel. init finds the "debugButtonUI" child, makes it active and binds the click on its
 * "debugBt" child. dispose finds the same node again and destroys the EventTriggerListener that
 * init put on its "debugBt" child.
 */
using ShineEngine;
using UnityEngine;

public class GDebugControl:DebugControl
{
	private GameObject _gameObject;
	
	public GDebugControl()
	{

	}

	/** 初始化 */
	public override void init()
	{
		base.init();

		// The UI root must already hold a "debugButtonUI" child; Find returns null otherwise and
		// the next line throws.
		Transform transform=UIControl.getUIRoot().transform;

		Transform uiTree=transform.Find("debugButtonUI");

		_gameObject=uiTree.gameObject;
		_gameObject.SetActive(true);

		// 按钮
		EventTriggerListener.Get(uiTree.Find("debugBt")).onClick=onClickDebugButton;
	}

	/** 析构 */
	public override void dispose()
	{
		base.dispose();

		Transform transform=UIControl.getUIRoot().transform;

		Transform uiTree=transform.Find("debugButtonUI");

		GameObject gameObject=uiTree.Find("debugBt").gameObject;
		
		EventTriggerListener eventTriggerListener=gameObject.GetComponent<EventTriggerListener>();

		if(eventTriggerListener)
		{
			GameObject.DestroyImmediate(eventTriggerListener);
		}
	}

	private void onClickDebugButton(GameObject go)
	{
		// Clicks and prints are ignored until GGameUI.init has assigned GGameUI.debug.
		if(GGameUI.debug!=null)
			GGameUI.debug.showOrHide();
	}

	/// <summary>
	/// 添加调试信息
	/// </summary>
	public override void onPrint(string str)
	{
		if(GGameUI.debug!=null)
			GGameUI.debug.onPrint(str);
	}
}
