/*
 * Drives the fight main screen: four sub-logics fed from one background touch area, a match clock,
 * a melee kill ranking, a respawn countdown and kill tips. Player events refresh the ranking and
 * restart the clock, while kill events update per-player streaks, show kill messages and start the
 * respawn count when the local hero dies. Timers are held as TimeDriver interval indices, with -1
 * meaning none, and onExit clears both. Title tips for streaks of three or more play one at a
 * time; later ones wait in a queue drained from each tip's hide callback.
 */
using System.Collections.Generic;
using ShineEngine;
using src.game.view.ui.fight;

/// <summary>
/// xx(主界面)
/// </summary>
public class GFightUI:GameUIBase
{
	public const int MaxPointerId = 3;

	private GScene _scene;

	/** 另加的玩家 */
	public GPlayer gme=GGameC.player;

	/** 界面数据 */
	private UIModel_fightUI _model;

	private GFightDirControlLogic _dirControlLogic=new GFightDirControlLogic();
	private GFightSkillControlLogic _skillControlLogic=new GFightSkillControlLogic();
	private GFightChatLogic _chatLogic=new GFightChatLogic();
	private GFightMiniMapLogic _miniMapLogic=new GFightMiniMapLogic();

	/// <summary>
	/// Index of the match clock interval, -1 when none runs; _leftTime is the remaining match time
	/// in milliseconds.
	/// </summary>
	private int _leftTimeIndex=-1;
	private int _leftTime=-1;

	/// <summary>
	/// Pending kill title tips as {killerId, deadId, streak}, waiting while a title tip is already
	/// on screen.
	/// </summary>
	private readonly Queue<long[]> _ready2Tip=new Queue<long[]>();
	/// <summary>
	/// Kill streak per player ID, set back to 0 when that player dies and emptied on each entry.
	/// </summary>
	private readonly SMap<long,long> _killComboTimes=new SMap<long,long>();

	private int _rebirthCountDownTimeIndex=-1;
	/// <summary>
	/// Respawn countdown in milliseconds, reset from the revive time in seconds at each hero death.
	/// </summary>
	private int _rebirthCountDownTime=GGlobal.meleeReviveTime*1000;

	public GFightUI():base(GUIInstanceType.Fight)
	{

	}

	public UIModel_fightUI model
	{
		get
		{
			return _model;
		}
	}

	protected override UIModel createModel()
	{
		return _model=new UIModel_fightUI();
	}

	protected override void registLogics()
	{
		addLogic(_dirControlLogic);
		addLogic(_skillControlLogic);
		addLogic(_chatLogic);
		addLogic(_miniMapLogic);
	}

	protected override void init()
	{
		base.init();
		// Down, drag start and drag all go to onTouch, and up and drag end go to onTouchEnd, so
		// both control logics see one continuous stream from the background.
		_model.clickBg.getPointer().onTouchDown=onTouch;
		_model.clickBg.getPointer().onTouchUp=onTouchEnd;
		_model.clickBg.getDrag().onTouchDrag=onTouch;
		_model.clickBg.getDrag().onTouchDragEnd=onTouchEnd;
		_model.clickBg.getDrag().onTouchDragStart=onTouch;

		registPlayerEventListener(GGameEventType.RefreshMeleeKillCount,onRefreshRank);
		registPlayerEventListener(GameEventType.BattleStateChange,onBattleStateChange);
		me.addEventListener(GGameEventType.UnitBeKilled,onUnitBeKilled,1);
	}

	protected override void dispose()
	{
		base.dispose();
	}

	protected override void onEnter()
	{
		base.onEnter();
		_model.rebirthCountDown.gameObject.SetActive(false);
		_model.gameCountDown.gameObject.SetActive(false);
		_scene=(GScene)GGameC.scene.getScene();
		_model.rankView.heightArroundFirst.setActive(false);
		_model.rankView.objRankFirst.setActive(false);
		_model.timeObj.setActive(false);
		// The ranking exists only in the three melee scene types; of ten rank rows, those below
		// the entry count are shown and the rest hidden.
		if(_scene.getType()==GSceneType.Melee || _scene.getType()==GSceneType.MeleeClient || _scene.getType()==GSceneType.MeleeSingle)
		{
			_model.rankView.gameObject.SetActive(true);
			int countNum=((IGSceneMeleePlayLogic)GGameC.scene.getScene().play).getCountArr().Length;
			for(int i=0;i<10;i++)
			{
				if(i>=countNum)
				{
					_model.rankView.getChild<UIElement_fightRankGrid>("rank_"+i).gameObject.SetActive(false);
				}
				else
				{
					_model.rankView.getChild<UIElement_fightRankGrid>("rank_"+i).gameObject.SetActive(true);
				}
			}
			refreshRank();
		}
		else
		{
			_model.rankView.gameObject.SetActive(false);
		}
		// If the battle is already running on entry, the clock starts from the scene tick here
		// instead of waiting for a state change; the old interval is cleared first so two never
		// run.
		if(_scene.getBattleScenePlayLogic().getState()==BattleSceneState.Running)
		{
			if(_leftTimeIndex!=-1)
			{
				TimeDriver.instance.clearInterval(_leftTimeIndex);
			}
			_leftTime=_scene.getBattleScenePlayLogic().getTimeTick();
			refeshLeftTime(1);
			_model.timeObj.setActive(true);
			_leftTimeIndex=TimeDriver.instance.setInterval(refeshLeftTime,1000);
		}
		_killComboTimes.clear();
	}

	protected override void onExit()
	{
		if(_leftTimeIndex!=-1)
		{
			TimeDriver.instance.clearInterval(_leftTimeIndex);
			_leftTimeIndex=-1;
		}
		if(_rebirthCountDownTimeIndex!=-1)
		{
			TimeDriver.instance.clearInterval(_rebirthCountDownTimeIndex);
			_rebirthCountDownTimeIndex=-1;
		}
		base.onExit();
	}

	protected override void onResize()
	{
		base.onResize();
	}

	private void refreshRank()
	{
		MeleeCountData[] arr=((IGSceneMeleePlayLogic)GGameC.scene.getScene().play).getCountArr();
		// Row i is filled from entry i: rows 0 to 3 show medal frame i and a yellow kill count,
		// later rows plain text with no medal.
		for(int i=0;i<arr.Length;i++)
		{
			MeleeCountData data=arr[i];
			UIElement_fightRankGrid grid=_model.rankView.getChild<UIElement_fightRankGrid>("rank_"+i);
			if(i>3)
			{
				grid.txtRank.setString(string.Empty+(i+1));
				grid.txtName.setString(data.roleShowData.name);
				grid.txtRecord.setString(data.killNum.ToString());
				grid.imgRank.setActive(false);
			}
			else
			{
				grid.imgRank.setActive(true);
				grid.imgRank.setFrame(i);
				grid.txtRank.setString(string.Empty+(i+1));
				grid.txtName.setString(data.roleShowData.name);
				grid.txtRecord.setString("<color=#ffff00>"+data.killNum+"</color>");
			}
			_model.rankView.heightArroundFirst.setActive(false);
			// Only the local player's row is copied into the separate own-rank panel, e.g. being
			// fourth copies rank "4" and medal frame 3.
			if(data.playerID!=GGameC.player.grole.playerID)
			{
				continue;
			}
			_model.rankView.objRankFirst.setActive(arr.Length>0);
			_model.rankView.objRankFirst.rankFirst.txtName.setString(grid.txtName.text.text);
			_model.rankView.objRankFirst.rankFirst.txtRank.setString(grid.txtRank.text.text);
			_model.rankView.objRankFirst.rankFirst.txtRecord.setString(grid.txtRecord.text.text);
			_model.rankView.objRankFirst.rankFirst.imgRank.setActive(grid.imgRank.gameObject.active);
			_model.rankView.objRankFirst.rankFirst.imgRank.setFrame(grid.imgRank.imageFrameContainer.frame);
		}
	}

	private void onTouch(UnityEngine.EventSystems.PointerEventData eventData)
	{
		_dirControlLogic.onTouch(eventData);
		_skillControlLogic.onTouch(eventData);
	}

	private void onTouchEnd(UnityEngine.EventSystems.PointerEventData eventData)
	{
		_dirControlLogic.onTouchEnd(eventData);
		_skillControlLogic.onTouchEnd(eventData);
	}

	private void onRefreshRank()
	{
		if(_scene.getType()==GSceneType.Melee || _scene.getType()==GSceneType.MeleeClient || _scene.getType()==GSceneType.MeleeSingle)
		{
			refreshRank();
		}
	}

	/// <summary>
	/// Ignores any change other than into Running, then restarts the clock from the scene tick as
	/// onEnter does.
	/// </summary>
	private void onBattleStateChange()
	{
		if(_scene.getBattleScenePlayLogic().getState()!=BattleSceneState.Running)
		{
			return;
		}
		if(_leftTimeIndex!=-1)
		{
			TimeDriver.instance.clearInterval(_leftTimeIndex);
		}
		_leftTime=_scene.getBattleScenePlayLogic().getTimeTick();
		refeshLeftTime(1);
		_model.timeObj.setActive(true);
		_leftTimeIndex=TimeDriver.instance.setInterval(refeshLeftTime,500);
	}

	/// <summary>
	/// Subtracts delta from the millisecond count, clamps at 0 and shows whole seconds as mm:ss,
	/// e.g. 125500 ms gives 125 s and "02:05". Under 10 s the big game countdown replaces the
	/// respawn count; at 0 it is hidden and queued title tips are dropped.
	/// </summary>
	private void refeshLeftTime(int delta)
	{
		_leftTime-=delta;

		if(_leftTime<=0)
		{
			_leftTime=0;
		}
		int leftTime=_leftTime/1000;
		string str=string.Format("{0:D2}:{1:D2}",leftTime/60,leftTime%60);
		_model.timeObj.txtLeftTime.setString(str);
		//10秒倒计时
		if(leftTime<10)
		{
			_model.gameCountDown.gameObject.SetActive(true);
			_model.rebirthCountDown.gameObject.SetActive(false);
			_model.gameCountDown.setString(string.Empty+leftTime);
		}
		if(leftTime==0)
		{
			_model.gameCountDown.gameObject.SetActive(false);
			_ready2Tip.Clear();
		}
	}

	/// <summary>
	/// Expects evt.data as {killerId, deadId} and ignores other lengths. Kill tips always show; the
	/// respawn count starts only when the dead unit is the local hero and the final game countdown
	/// isn't showing.
	/// </summary>
	private void onUnitBeKilled(SEvent evt)
	{
		long[] data=(long[])evt.data;
		if(data.Length!=2)
		{
			return;
		}
		long killerId=data[0];
		long deadId=data[1];
		showKillUI(killerId,deadId);
		if(_model.gameCountDown.gameObject.active)
		{
			return;
		}
		Unit deadUnit=_scene.getCharacterByPlayerID(deadId);
		if(!deadUnit.isHero)
		{
			return;
		}
		_model.rebirthCountDown.gameObject.SetActive(true);
		_rebirthCountDownTime=GGlobal.meleeReviveTime*1000;
		rebirthCountDown(1);
		_rebirthCountDownTimeIndex=TimeDriver.instance.setInterval(rebirthCountDown,500);
	}

	/// <summary>
	/// Shows seconds rounded up: 2999 ms gives 2+1 = 3, and -1 still shows 1 because integer
	/// division truncates toward zero. Below -1 the value becomes -1000, giving -1+1 = 0, which
	/// stops the interval and hides the number.
	/// </summary>
	private void rebirthCountDown(int delta)
	{
		_rebirthCountDownTime-=delta;
		if(_rebirthCountDownTime<-1)
		{
			_rebirthCountDownTime=-1000;
		}
		int leftTime=_rebirthCountDownTime/1000;
		leftTime++;
		if(leftTime==0)
		{
			TimeDriver.instance.clearInterval(_rebirthCountDownTimeIndex);
			_rebirthCountDownTimeIndex=-1;
			_model.rebirthCountDown.gameObject.SetActive(false);
		}
		_model.rebirthCountDown.setString(string.Empty+leftTime);
	}

	/// <summary>
	/// Adds one to the killer's streak, starting it at 1, and sets the victim's to 0 if it has one.
	/// The combo tip shows only when the killer is the local hero; from three kills on a title tip
	/// is shown, or queued if one is already up.
	/// </summary>
	private void showKillUI(long killerId,long deadId)
	{
		GGameUI.getKillMessageTip().show(killerId,deadId);
		if(_killComboTimes.ContainsKey(killerId))
		{
			_killComboTimes[killerId]++;
		}
		else
		{
			_killComboTimes[killerId]=1L;
		}
		if(_killComboTimes.ContainsKey(deadId))
		{
			_killComboTimes[deadId]=0L;
		}
		Unit killerUnit=_scene.getCharacterByPlayerID(killerId);
		if(killerUnit.isHero)
		{
			GGameUI.getKillCombosTip().show(_killComboTimes[killerId]);
		}
		if(_killComboTimes[killerId]<3L)
		{
			return;
		}
		if(!GGameUI.killTitleTip.isShow)
		{
			GGameUI.killTitleTip.show(killerId,deadId,_killComboTimes[killerId],try2ShowKillUIInQueue);
		}
		else
		{
			_ready2Tip.Enqueue(new long[]{killerId,deadId,_killComboTimes[killerId]});
		}
	}

	/// <summary>
	/// Hide callback of each title tip: dequeues the next entry and shows it with this same
	/// callback, so the queue drains one tip at a time.
	/// </summary>
	private void try2ShowKillUIInQueue()
	{
		if(_ready2Tip.Count==0)
		{
			return;
		}
		long[] tip=_ready2Tip.Dequeue();
		if(tip==null || tip.Length!=3)
		{
			return;
		}
		GGameUI.killTitleTip.show(tip[0],tip[1],tip[2],try2ShowKillUIInQueue);
	}
}
