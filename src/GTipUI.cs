/*
 * Shows a short text tip that floats upward and then hides itself. showWithString stores the text
 * and calls show. onEnter resets the text position, starts an 800-long upward tween and schedules
 * hide after 1500. onExit cancels whichever of the two is still pending.
 */
using UnityEngine;
using ShineEngine;

public class GTipUI:GameUIBase
{
	private UIModel_tipUI _model;
	private string _value;
	public GPlayer gme = GGameC.player;

	private int _tipTween = -1;

	private int _hideTimeOut = -1;

	public GTipUI():base(GUIInstanceType.Tip)
	{

	}

	protected override void registLogics()
	{
		
	}

	protected override UIModel createModel()
	{
		return _model = new UIModel_tipUI();
	}

	public void showWithString(string value)
	{
		_value = value;
		
		show();
	}

	private void tweenAction(float value)
	{
		Vector3 beginPosition = Vector3.zero;

		// The text rises 120 units, so a tween value of 0.5 places it at y 60.
		Vector3 endPosition = new Vector3(0, 120, 0);

		_model.text.gameObject.transform.localPosition = beginPosition + (endPosition-beginPosition)*value;
	}

	protected override void init()
	{
		base.init();
	}

	protected override void dispose()
	{
		base.dispose();
	}
	
	protected override void onEnter()
	{
		base.onEnter();

		_model.text.gameObject.transform.localPosition = Vector3.zero;
		_model.text.setString(_value);

		_hideTimeOut = TimeDriver.instance.setTimeOut(hide, 1500);

		_tipTween = Tween.normal.create(0.0f, 1.0f, 800, v => tweenAction(v));
	}
	
	protected override void onExit()
	{
		// A value of -1 marks no pending tween or timeout, so each is cancelled at most once.
		if(_tipTween != -1)
		{
			Tween.normal.kill(_tipTween);
			_tipTween = -1;
		}

		if(_hideTimeOut != -1)
		{
			TimeDriver.instance.clearTimeOut(_hideTimeOut);
			_hideTimeOut = -1;
		}

		base.onExit();
	}
	
	protected override void onResize()
	{
		base.onResize();
	}
}
