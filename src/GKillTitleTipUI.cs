/*
 * Plays the large kill streak banner: a dark background and streak image scale in, then killer and
 * victim heads fade and slide inward, then a skeletal animation plays, and finally the banner
 * hides. Steps are chained through one timeout index, replaced at each step and cleared on exit or
 * dispose. The class hides the base hide with its own that also invokes the callback given to
 * show, which GFightUI uses to play its next queued banner; the timeouts set here call that
 * version.
 */
using UnityEngine;
using ShineEngine;
using System;

public class GKillTitleTipUI : GameUIBase
{
	/** 数据 */
	private UIModel_killTitleTipUI _model;

	private Vector3 _leftHeadPositionInPrefab;//头像的预设位置
	private Vector3 _rightHeadPositionInPrefab;//头像的预设位置

	private GScene _scene;

	/// <summary>
	/// Called after hides made through this class's hide, including the early one in onEnter, so a
	/// caller waiting on it still moves on.
	/// </summary>
	private Action _onHideCallAction;

	private long _killerId;
	private long _deadId;

	private long _times;

	/** 另加的玩家 */
	public GPlayer gme=GGameC.player;

	private int _tipStepTimeoutIndex=-1;

	public GKillTitleTipUI():base(GUIInstanceType.KillTitleTip)
	{
	}

	protected override void registLogics()
	{
	}

	protected override UIModel createModel()
	{
		return _model=new UIModel_killTitleTipUI();
	}

	protected override void init()
	{
		base.init();

		_leftHeadPositionInPrefab=_model.objBigTip.objLeftHead.gameObject.transform.localPosition;
		_rightHeadPositionInPrefab=_model.objBigTip.objRightHead.gameObject.transform.localPosition;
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

	public void show(long killerId, long deadId, long times,Action onHideCallAction=null)
	{
		_killerId=killerId;
		_deadId=deadId;
		_times=times;
		_onHideCallAction=onHideCallAction;

		show();
	}

	/// <summary>
	/// Loads each unit's kill icon through its character config and sets both names. The streak
	/// frame is times − 3 below six, e.g. 3 → 0 and 5 → 2, and frame 3 for six or more.
	/// </summary>
	private void reflushShow(long killerId,long deadId,long times)
	{
		Unit killerUnit=_scene.getCharacterByPlayerID((int)killerId);
		Unit deadUnit=_scene.getCharacterByPlayerID((int)deadId);
		if(killerUnit==null || deadUnit==null)
		{
			return;
		}
		GCharacterConfig killerConfig=GCharacterConfig.getG(killerUnit.getUnitData().identity.id);
		Sprite killerSprite=LoadControl.getUnityObjectByType<Sprite>(killerConfig.killIconT);
		_model.objBigTip.objLeftHead.imgIcon.image.overrideSprite=killerSprite;
		GCharacterConfig deadConfig=GCharacterConfig.getG(deadUnit.getUnitData().identity.id);
		Sprite deadSprite=LoadControl.getUnityObjectByType<Sprite>(deadConfig.killIconT);
		_model.objBigTip.objRightHead.imgIcon.image.overrideSprite=deadSprite;
		GCharacterIdentityData killerData=killerUnit.getUnitData().identity as GCharacterIdentityData ;
		GCharacterIdentityData deadData=deadUnit.getUnitData().identity as GCharacterIdentityData ;
		_model.objBigTip.objLeftHead.txtName.setString(killerData.roleShowData.name);
		_model.objBigTip.objRightHead.txtName.setString(deadData.roleShowData.name);
		if(times<6)
		{
			_model.objBigTip.imgKillTip.setFrame((int)times-3);
		}
		else
		{
			_model.objBigTip.imgKillTip.setFrame(3);
		}
	}

	/// <summary>
	/// At 0 ms background and streak image scale from 0 to 1 over 200 ms; step1 runs at 350 ms,
	/// step2 at 650 ms and hide at 2150 ms.
	/// </summary>
	private void step0()
	{
		_tipStepTimeoutIndex=TimeDriver.instance.setTimeOut(step1,350);
		_model.objBigTip.imgDarkBg.setActive(true);
		_model.objBigTip.imgKillTip.setActive(true);
		_model.objBigTip.imgDarkBg.transform.localScale=Vector3.zero;
		_model.objBigTip.imgKillTip.transform.localScale=Vector3.zero;
		Tween.normal.create(0f,1f,200,currValue =>
		{
			_model.objBigTip.imgDarkBg.transform.localScale=Vector3.one*currValue;
			_model.objBigTip.imgKillTip.transform.localScale=Vector3.one*currValue;
		},null,0);
	}

	/// <summary>
	/// Heads fade in over 100 ms while moving 50 units inward from each side onto their prefab
	/// positions.
	/// </summary>
	private void step1()
	{
		_tipStepTimeoutIndex=TimeDriver.instance.setTimeOut(step2,300);
		_model.objBigTip.objLeftHead.setActive(true);
		_model.objBigTip.objRightHead.setActive(true);
		_model.objBigTip.objLeftHead.gameObject.GetComponent<CanvasGroup>().alpha=0;
		_model.objBigTip.objRightHead.gameObject.GetComponent<CanvasGroup>().alpha=0;
		Tween.normal.create(0f,1f,100,currValue =>
		{
			_model.objBigTip.objLeftHead.gameObject.GetComponent<CanvasGroup>().alpha=currValue;
			_model.objBigTip.objRightHead.gameObject.GetComponent<CanvasGroup>().alpha=currValue;
			_model.objBigTip.objLeftHead.gameObject.transform.localPosition=_leftHeadPositionInPrefab - new Vector3(50,0,0) + new Vector3(50,0,0)*currValue;
			_model.objBigTip.objRightHead.gameObject.transform.localPosition=_rightHeadPositionInPrefab + new Vector3(50,0,0) - new Vector3(50,0,0)*currValue;
		},null,0);
	}

	/// <summary>
	/// Resets the skeleton to setup pose and clears track 0 before starting the non-looping
	/// animation, so a reused banner replays from its start.
	/// </summary>
	private void step2()
	{
		_tipStepTimeoutIndex=TimeDriver.instance.setTimeOut(hide,1500);
		_model.objBigTip.xAnimation.setActive(true);
		_model.objBigTip.xAnimation.skeleton.Skeleton.SetToSetupPose();
		_model.objBigTip.xAnimation.skeleton.AnimationState.ClearTrack(0);
		_model.objBigTip.xAnimation.skeleton.AnimationState.SetAnimation(0,"animation",false);
	}

	protected override void onEnter()
	{
		base.onEnter();
		_scene = (GScene)GGameC.scene.getScene();
		Unit killerUnit=_scene.getCharacterByPlayerID((int)_killerId);
		Unit deadUnit=_scene.getCharacterByPlayerID((int)_deadId);
		// Streaks under three have no banner frame, so they hide at once, as do missing units; the
		// callback still fires through hide.
		if(killerUnit==null || deadUnit==null || _times<3)
		{
			hide();
			return;
		}
		reflushShow(_killerId,_deadId,_times);
		// Every part is hidden before step0 so each step reveals only its own parts.
		_model.objBigTip.objLeftHead.setActive(false);
		_model.objBigTip.objRightHead.setActive(false);
		_model.objBigTip.xAnimation.setActive(false);
		_model.objBigTip.imgKillTip.setActive(false);
		_model.objBigTip.imgDarkBg.setActive(false);
		step0();
	}

	protected override void onExit()
	{
		if (_tipStepTimeoutIndex != -1)
		{
			TimeDriver.instance.clearTimeOut(_tipStepTimeoutIndex);
			_tipStepTimeoutIndex = -1;
		}
		base.onExit();
	}

	private new void hide()
	{
		base.hide();
		if(_onHideCallAction!=null)
		{
			_onHideCallAction();
		}
	}

	protected override void onResize()
	{
		base.onResize();
	}
}
