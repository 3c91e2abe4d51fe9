/*
 * Shows the local hero's kill streak count. show(times) stores the count and opens the UI, onEnter
 * writes it and slides the panel in, and a timeout hides it. The prefab position is read once in
 * init and every slide is measured from it.
 */
using UnityEngine;
using ShineEngine;

public class GKillCombosTipUI : GameUIBase
{
	/** 数据 */
	private UIModel_killCombosTipUI _model;

	private GScene _scene;

	private Vector3 _combosTipPositionInPrefab;//combos的预设位置

	private long _times;

	/** 另加的玩家 */
	public GPlayer gme=GGameC.player;

	private int _tipStepTimeoutIndex=-1;

	public GKillCombosTipUI():base(GUIInstanceType.KillCombosTip)
	{
	}

	protected override void registLogics()
	{
	}

	protected override UIModel createModel()
	{
		return _model=new UIModel_killCombosTipUI();
	}

	protected override void init()
	{
		base.init();

		_combosTipPositionInPrefab=_model.objCombos.gameObject.transform.localPosition;
	}

	protected override void dispose()
	{
		if (_tipStepTimeoutIndex != -1)
		{
			TimeDriver.instance.clearTimeOut(_tipStepTimeoutIndex);
			_tipStepTimeoutIndex = -1;
		}
		base.dispose();
	}

	public void show(long times)
	{
		_times=times;
		show();
	}

	private void reflushShow(long times)
	{
		_model.objCombos.txtCombosCount.setString(string.Empty+times);
	}

	/// <summary>
	/// Over 200 ms the panel moves from 100 units right of its prefab position back onto it, e.g.
	/// at 0.5 it sits 50 right; hide is then scheduled 1000 ms later.
	/// </summary>
	private void step0()
	{
		Tween.normal.create(0f,1f,200,currValue =>
		{
			_model.objCombos.gameObject.transform.localPosition=_combosTipPositionInPrefab+new Vector3(100,0,0) - new Vector3(100,0,0)*currValue;
		},delay2Hide,0);
	}

	private void delay2Hide()
	{
		_tipStepTimeoutIndex=TimeDriver.instance.setTimeOut(hide,1000);
	}

	protected override void onEnter()
	{
		base.onEnter();
		_scene = (GScene)GGameC.scene.getScene();
		reflushShow(_times);
		step0();
	}

	protected override void onExit()
	{
		// The pending hide timeout is cleared on exit and in dispose so a stale timer is dropped.
		if (_tipStepTimeoutIndex != -1)
		{
			TimeDriver.instance.clearTimeOut(_tipStepTimeoutIndex);
			_tipStepTimeoutIndex = -1;
		}
		base.onExit();
	}

	protected override void onResize()
	{
		base.onResize();
	}
}
