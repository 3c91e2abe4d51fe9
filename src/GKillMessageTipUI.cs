/*
 * Shows a one-line kill message, worded for the hero as killer, as victim, or neither. Up to three
 * instances share a static slot table: each takes a free slot or replaces the oldest shown tip,
 * and its slot fixes its vertical stop position. The tip slides in past its stop, settles back,
 * then a timeout hides it, and onExit frees its slot.
 */
using UnityEngine;
using ShineEngine;

public class GKillMessageTipUI : GameUIBase
{
	/// <summary>
	/// Slots of tips now shown, null when free; shared by every instance.
	/// </summary>
	private static readonly GKillMessageTipUI[] S_AlreadyShowTip=new GKillMessageTipUI[3];
	/** 数据 */
	private UIModel_killMessageTipUI _model;

	private GScene _scene;

	/** 预设点 */
	private Vector3 _positionInPrefab;
	/** 计算后停靠的位置 */
	private Vector3 _calculateStopPosition;

	/// <summary>
	/// Counter giving each shown tip an increasing tag, so a lower tag means an older tip.
	/// </summary>
	private static int S_ShowOrderTag;

	private int _showOrderTag;

	private long _killerId;
	private long _deadId;

	/** 另加的玩家 */
	public GPlayer gme=GGameC.player;

	private int _tipStepTimeoutIndex=-1;

	public GKillMessageTipUI():base(GUIInstanceType.KillMessageTip)
	{
	}

	protected override void registLogics()
	{
	}

	protected override UIModel createModel()
	{
		return _model=new UIModel_killMessageTipUI();
	}

	protected override void init()
	{
		base.init();
		_positionInPrefab=_model.objMessageTip.gameObject.transform.localPosition;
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

	public void show(long killerId, long deadId)
	{
		_killerId=killerId;
		_deadId=deadId;
		show();
	}

	private void reflushShow(long killerId,long deadId)
	{
		Unit killerUnit=_scene.getCharacterByPlayerID((int)killerId);
		Unit deadUnit=_scene.getCharacterByPlayerID((int)deadId);
		if(killerUnit==null || deadUnit==null)
		{
			return;
		}
		GCharacterIdentityData killerData=killerUnit.getUnitData().identity as GCharacterIdentityData ;
		GCharacterIdentityData deadData=deadUnit.getUnitData().identity as GCharacterIdentityData ;
		// Format is chosen by role: hero as killer, else hero as victim, else neutral; names are
		// always passed in killer, victim order.
		string format=GTextConfig.getG(GTextEnum.OtherKillOther).value;
		if(killerUnit.isHero)
		{
			format=GTextConfig.getG(GTextEnum.IKillOther).value;
		}
		else if(deadUnit.isHero)
		{
			format=GTextConfig.getG(GTextEnum.OtherKillI).value;
		}
		_model.objMessageTip.txtMessage.setString(string.Format(format,killerData.roleShowData.name,deadData.roleShowData.name));
	}

	/// <summary>
	/// Position is stop − 100 + 250·t² over 200 ms, easing from 100 left of the stop to 150 right
	/// of it; step1 then returns linearly from +150 to the stop over 300 ms, and hide follows 2500
	/// ms later.
	/// </summary>
	private void step0()
	{
		_model.objMessageTip.gameObject.SetActive(true);
		Tween.normal.create(0f,1f,200,currValue =>
		{
			_model.objMessageTip.gameObject.transform.localPosition=_calculateStopPosition-new Vector3(100,0,0)+new Vector3(250,0,0)*currValue*currValue;
		},step1,0);
	}

	private void step1()
	{
		Tween.normal.create(0f,1f,300,currValue =>
		{
			_model.objMessageTip.gameObject.transform.localPosition=_calculateStopPosition+new Vector3(150,0,0)-new Vector3(150,0,0)*currValue;
		},delay2HideAll,0);
	}

	private void delay2HideAll()
	{
		_tipStepTimeoutIndex=TimeDriver.instance.setTimeOut(hide,2500);
	}

	/// <summary>
	/// Takes the first null slot; when all three are taken it hides the one with the lowest show
	/// tag and reuses its index. Slot 0 sits 35 above the prefab point, slot 1 on it, slot 2 35
	/// below.
	/// </summary>
	private Vector3 getNextMessageTipPosition()
	{
		int i=0;
		for(;i<S_AlreadyShowTip.Length;i++)
		{
			if(S_AlreadyShowTip[i]==null)
			{
				break;
			}
		}
		if(i==S_AlreadyShowTip.Length)
		{//满了
			int hideIndex=0;
			int lastShowIndex=int.MaxValue;
			for(int j=0;j<S_AlreadyShowTip.Length;j++)
			{
				if(S_AlreadyShowTip[j]._showOrderTag>=lastShowIndex)
				{
					continue;
				}

				lastShowIndex=S_AlreadyShowTip[j]._showOrderTag;
				hideIndex=j;
			}

			S_AlreadyShowTip[hideIndex].hide();

			i=hideIndex;
		}
		S_AlreadyShowTip[i]=this;
		return _positionInPrefab+new Vector3(0,(1-i)*35);
	}

	protected override void onEnter()
	{
		base.onEnter();
		_scene = (GScene)GGameC.scene.getScene();
		Unit killerUnit=_scene.getCharacterByPlayerID((int)_killerId);
		Unit deadUnit=_scene.getCharacterByPlayerID((int)_deadId);
		if(killerUnit==null || deadUnit==null)
		{
			hide();
			return;
		}
		// The tag is taken only after both units are found, so tips hidden at once don't advance
		// the order.
		_showOrderTag=S_ShowOrderTag++;
		reflushShow(_killerId,_deadId);
		_calculateStopPosition=getNextMessageTipPosition();
		step0();
	}

	protected override void onExit()
	{
		// Frees this instance's slot so another tip can take it.
		for(int i=0;i<S_AlreadyShowTip.Length;i++)
		{
			if(S_AlreadyShowTip[i] != null && S_AlreadyShowTip[i]==this)
			{
				S_AlreadyShowTip[i]=null;
				break;
			}
		}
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
