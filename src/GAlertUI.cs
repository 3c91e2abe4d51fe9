/*
 * Shows a modal message with an OK button, an optional Cancel button and an optional close button.
 * Whichever button is pressed runs the callback the caller supplied for it, then hides the alert.
 * showOkAlert and showOkCancleAlert both go through showAlert, which stores the callbacks, rebinds
 * all three buttons and lays them out through showContent. init records the OK button's prefab
 * position once, and showContent uses it to put the button back on that spot or to center it
 * horizontally.
 */
using System;

using UnityEngine;
using ShineEngine;

public class GAlertUI : GameUIBase
{
	public enum AlertTypeEm
	{
		OK_CANCLE,
		OK
	}

	private UIModel_alertUI _model;

	private AlertTypeEm _type;

	private Vector3 _okBtnPositionInPrefab;

	private Action _okCallback;
	private Action _cancleCallback;
	private Action _closeCallback;

	public GPlayer gme = GGameC.player;

	public GAlertUI():base(GUIInstanceType.Alert)
	{

	}

	protected override void registLogics()
	{
	}

	protected override UIModel createModel()
	{
		return _model = new UIModel_alertUI();
	}

	public void showAlert(string message, Action okCallback, Action cancleCallback, AlertTypeEm type = AlertTypeEm.OK_CANCLE, bool isShowCloseBtn = true, Action closeCallback = null)
	{
		show();

		_model.txtContent.setString(message);
		_okCallback = okCallback;
		_cancleCallback = cancleCallback;
		// With no close callback, the close button runs the cancel callback, so closing acts like
		// cancelling. showOkAlert passes neither, so its close button only hides.
		_closeCallback = closeCallback ?? _cancleCallback;

		// The handlers read the callback fields at click time, and every showAlert call rebinds
		// them, so only the latest call's callbacks run.
		_model.btnSure.click = () =>
		{
			if(_okCallback != null) _okCallback();
			hide();
		};

		_model.btnCancle.click = () =>
		{
			if(_cancleCallback != null) _cancleCallback();
			hide();
		};

		_model.btnClose.click = () =>
		{
			if(_closeCallback != null) _closeCallback();
			hide();
		};

		showContent(type, isShowCloseBtn);
	}

	public void showOkAlert(string message, Action okCallback = null, bool isShowCloseBtn= true)
	{
		showAlert(message, okCallback, null, AlertTypeEm.OK, isShowCloseBtn);
	}

	public void showOkCancleAlert(string message, Action okCallback = null, Action cancleCallback = null, bool isShowCloseBtn = true, Action closeCallback = null)
	{
		showAlert(message, okCallback, cancleCallback, AlertTypeEm.OK_CANCLE, isShowCloseBtn, closeCallback);
	}

	private void showContent(AlertTypeEm type, bool isShowCloseBtn)
	{
		_type = type;

		switch(_type)
		{
			case AlertTypeEm.OK_CANCLE:
			{
				_model.btnCancle.setActive(true);
				_model.btnSure.gameObject.transform.localPosition = _okBtnPositionInPrefab;

				break;
			}

			case AlertTypeEm.OK:
			{
				// Only x is zeroed and the prefab's y and z are kept, so a lone OK button sits
				// centered at its usual height.
				var newPosition = _okBtnPositionInPrefab;
				newPosition.x = 0;
				_model.btnSure.gameObject.transform.localPosition = newPosition;

				_model.btnCancle.setActive(false);

				break;
			}

			default:
				throw new ArgumentOutOfRangeException();
		}

		_model.btnClose.setActive(isShowCloseBtn);
	}

	protected override void init()
	{
		base.init();

		// This is recorded once, so repeated layouts always start from the prefab spot and the
		// centering shift never builds up.
		_okBtnPositionInPrefab = _model.btnSure.gameObject.transform.localPosition;
	}

	protected override void dispose()
	{
		base.dispose();
	}

	protected override void onEnter()
	{
		base.onEnter();
	}

	protected override void onExit()
	{
		base.onExit();
	}

	protected override void onResize()
	{
		base.onResize();
	}
}
