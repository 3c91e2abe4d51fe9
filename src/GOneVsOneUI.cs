/*
 * One-versus-one matchmaking screen. On entry, the left side shows the player's chosen character
 * paint, placed and scaled from config, plus rank, name and solo stats, while the right side shows
 * "unknown". Start checks the skill-point cost, then switches to a cancel button and plays a dark
 * frame loop on the right. It also locks the top bar's back and donate buttons and sends a match
 * request. A MatchSuccess event finds the opponent's character and plays its paint once, then
 * sends the accept request. Cancel and exit undo the matching state and stop the frame timer.
 */
using UnityEngine;
using ShineEngine;

/// <summary>
/// 1v1界面(meleeUI)
/// </summary>
public class GOneVsOneUI:GameUIBase
{
	private UIModel_oneVsOneUI _model;

	/** 我方立绘在prefab中的坐标 */
	private Vector3 _leftPaintInPrefab;
	/** 立绘在prefab中的坐标 */
	private Vector3 _rightPaintInPrefab;

	/** 玩家数据 */
	public GPlayer gme=GGameC.player;

	/** 匹配数据 */
	private MatchSuccessData _matchSuccessData;

	/** 右侧立绘黑 框架序列帧容器 */
	private ImageFrameContainer _imgDarkFrameContainer;

	/** 右侧立绘黑 动画序列帧Index */
	private int _changeFrameIndex=-1;

	private static int _lastSelect=-1;

	public GOneVsOneUI():base(GUIInstanceType.OneVsOne)
	{

	}

	protected override UIModel createModel()
	{
		_model = new UIModel_oneVsOneUI ();
		return _model;
	}

	protected override void registLogics()
	{

	}

	protected override void init()
	{
		base.init ();

		_model.btnStart.click=onClickStart;
		_model.btnCancle.click=onClickCancle;


		// Stored once so each entry's offset is added to the prefab position and does not build up
		// across visits.
		_leftPaintInPrefab=_model.leftObj.paint.gameObject.transform.localPosition;
		_rightPaintInPrefab=_model.rightObj.paint.gameObject.transform.localPosition;

		// Registered once in init, so the listener stays for the life of the panel.
		me.addEventListener(GGameEventType.MatchSuccess,onMatchSuccess);

		_imgDarkFrameContainer=_model.rightObj.imgDark.imageFrameContainer;

	}

	private void startChangeDarkFrame()
	{
		// Any running interval is stopped first, so only one loop ever advances the frames.
		if(_changeFrameIndex!=-1)
		{
			stopChangeDarkFrame();
		}

		// Steps one frame every 80 ms until stopChangeDarkFrame clears it.
		_changeFrameIndex=TimeDriver.instance.setInterval(changeFrame,80);
	}

	private void stopChangeDarkFrame()
	{
		if(_changeFrameIndex==-1)
		{
			return;
		}
		TimeDriver.instance.clearInterval(_changeFrameIndex);
		_changeFrameIndex=-1;
	}

	private void changeFrame(int delta)
	{
		// Wraps around the frame list. For example, with 8 sprites frame 7 goes to (7+1)%8 = 0.
		int nextFrame=(_imgDarkFrameContainer.frame+1)%(_imgDarkFrameContainer.sprites.Length);
		_imgDarkFrameContainer.frameTo(nextFrame);
	}


	private void setLeftInfomation()
	{
		int portraitID=GGameC.player.grole.getGPartData().selectPortrait;
		Sprite portraitSprite=LoadControl.getAsset<Sprite>(GPortraitConfig.getG(portraitID).iconT);
		_model.leftObj.imgHead.image.overrideSprite=portraitSprite;

		int rankLevel=GGameC.player.melee.getShowLevel();
		GMeleeScoreLevelConfig config=GMeleeScoreLevelConfig.getG(rankLevel);

		Sprite rankSprite=LoadControl.getAsset<Sprite>(config.iconT);
		_model.leftObj.imgRank.image.overrideSprite=rankSprite;

		_model.leftObj.txtName.setString(GGameC.player.grole.name);

		int heroID=GGameC.player.gcharacter.getGPartData().selectID;

		// Times the currently selected hero has been used in solo, looked up by that hero's id.
		_model.leftObj.txtUseCount.setString(""+ GGameC.player.solo.getGPartData().heroBattleCount[heroID]);

		_model.leftObj.txtWinCount.setString(""+ GGameC.player.solo.getGPartData().winCount);

		float winPercent=0;
		// Guards the division, so a player with no battles shows 0.
		if(GGameC.player.solo.getGPartData().battleCount!=0)
		{
			winPercent= (float)GGameC.player.solo.getGPartData().winCount/(float)GGameC.player.solo.getGPartData().battleCount;
		}

		// Format 00.00 pads to two integer digits. For example, 3 wins out of 12 gives 0.25, shown
		// as 25.00%, and 0.05 is shown as 05.00%.
		_model.leftObj.txtWinPercent.setString(string.Format("{0:00.00}",winPercent*100)+"%");

	}

	private void setRightInfomation()
	{
	}

	private void setRightInfomationUnkonwn()
	{
		_model.rightObj.txtName.setString(TextConfig.getValue(GTextEnum.Unknown));
		_model.rightObj.txtUseCount.setString(TextConfig.getValue(GTextEnum.Unknown));
		_model.rightObj.txtWinCount.setString(TextConfig.getValue(GTextEnum.Unknown));
		_model.rightObj.txtWinPercent.setString(TextConfig.getValue(GTextEnum.Unknown));
	}




	private void disableTouchInMatch()
	{
		GGameUI.topBar.btnBack.getPointer().enabled=false;
		GGameUI.topBar.btnDonate.getPointer().enabled=false;
	}

	private void enableTouchOutMatch()
	{
		GGameUI.topBar.btnBack.getPointer().enabled=true;
		GGameUI.topBar.btnDonate.getPointer().enabled=true;
	}

	private void onMatchSuccess(SEvent evt)
	{
		// Later checks drop the event if it has no data, no match list or no other character,
		// leaving the screen in its searching state.
		if(evt.type!=GGameEventType.MatchSuccess)
			return;

		MatchSuccessData data=(MatchSuccessData)evt.data;
		if(data==null)
			return;
		_matchSuccessData=data;

		PlayerMatchData[] datas=data.matcheDatas;

		if(datas==null)
			return;

		stopChangeDarkFrame();

		int characterID=-1;

		// Skips the player's own entry and non-character identities. If several opponents qualify,
		// the last one wins.
		foreach (PlayerMatchData matchData in datas)
		{
			if(matchData.playerID==GGameC.player.grole.playerID)
				continue;	//忽略自己

			UnitIdentityData identityData=matchData.infoData.identity;

			if(!(identityData is CharacterIdentityData))
				continue;

			CharacterIdentityData characterIdentity=(CharacterIdentityData)identityData;

			characterID=characterIdentity.id;
		}

		if(characterID==-1)
			return;

		// Cancel is hidden from here on, since the accept request follows.
		_model.btnCancle.setActive(false);

		GCharacterConfig characterConfig=GCharacterConfig.getG(characterID);


		// With a paint animation, the asset is loaded first and then played once, and its
		// completion sends the accept. Without one, accept is sent at once and the trackEntry
		// argument is null.
		if(!string.IsNullOrEmpty(characterConfig.paintAnimation))
		{
			LoadControl.loadOne(characterConfig.paintAnimationT,()=>{reflushRightSidePaint(characterID);});
			_model.rightObj.paint.setActive(true);
			_model.rightObj.imgDark.setActive(false);
		}
		else
		{
			onRightSidePaintPlayComplate(null);
		}
	}

	protected override void dispose()
	{
		base.dispose ();
	}


	private void reflushRightSidePaint(int characterID)
	{
		showCharacterPaintAction(_model.rightObj.paint,characterID,false,onRightSidePaintPlayComplate);

		GCharacterConfig characterConfig=GCharacterConfig.getG(characterID);

		Vector3 offset=_rightPaintInPrefab;
		// The config offset pair is used as x and y added to the prefab position.
		offset.x=offset.x+characterConfig.paintRightOffset.key;
		offset.y=offset.y+characterConfig.paintRightOffset.value;

		_model.rightObj.paint.gameObject.transform.localPosition=offset;


		// Only x keeps its sign, so a negative scale mirrors the paint horizontally. For example,
		// -0.8 becomes (-0.8, 0.8, 0.8).
		Vector3 scale=Vector3.one*characterConfig.paintRightScale;
		scale.y=Mathf.Abs(scale.y);
		scale.z=Mathf.Abs(scale.z);

		_model.rightObj.paint.gameObject.transform.localScale=scale;

	}

	private void onRightSidePaintPlayComplate(Spine.TrackEntry trackEntry)
	{
		// Uses the index from the stored match data, so _matchSuccessData must be set before this
		// runs.
		new FuncAcceptMatchRequest(CommonMatchType.OneVsOneMelee,_matchSuccessData.index).send();
	}
	
	private void onClickStart()
	{
		long roleSoloSkillPoint = gme.role.getPartData().currencies[GCurrencyType.SkillPoint];
		
		// Example: 5 points against a cost of 3 leaves 2 and matching starts. With 2 points the
		// result is -1, so a tip is shown and no request is sent.
		long cnt = roleSoloSkillPoint - GGlobal.soloSkillPoint;
		
		if(cnt < 0)
		{
			GGameUI.getTip().showWithString(TextConfig.getValue(GTextEnum.SkillPointNotEnough));
			return;
		}
		
		showCancleMatch();

		startChangeDarkFrame();
		disableTouchInMatch();

		new FuncApplyMatchRequest(CommonMatchType.OneVsOneMelee).send();
	}

	private void onClickCancle()
	{
		showMatch();

		enableTouchOutMatch();
		stopChangeDarkFrame();

		new FuncApplyCancelMatchRequest(CommonMatchType.OneVsOneMelee).send();
	}
	private void showCancleMatch()
	{
		_model.btnStart.setActive(false);
		_model.btnCancle.setActive(true);
	}

	private void showMatch()
	{
		_model.btnStart.setActive(true);
		_model.btnCancle.setActive(false);

		// Puts the dark placeholder back in place of any opponent paint shown from an earlier
		// match.
		_model.rightObj.imgDark.setActive(true);
		_model.rightObj.paint.setActive(false);
	}

	protected override void onEnter()
	{
		base.onEnter ();

		// The top bar's back button in this screen is linked to the main UI. The remaining flags
		// are passed through to showTopBar.
		GGameUI.topBar.showTopBar(TextConfig.getValue(GTextEnum.OneVsOne),this,GGameUI.main,true,true,false,false);

		int characterID=GGameC.player.gcharacter.getGPartData().selectID;

		showCharacterPaintAction(_model.leftObj.paint,characterID,true);

		GCharacterConfig characterConfig=GCharacterConfig.getG(characterID);

		Vector3 offset=_leftPaintInPrefab;
		offset.x=offset.x+characterConfig.paintLeftOffset.key;
		offset.y=offset.y+characterConfig.paintLeftOffset.value;


		_model.leftObj.paint.gameObject.transform.localPosition=offset;


		Vector3 scale=Vector3.one*characterConfig.paintLeftScale;
		scale.y=Mathf.Abs(scale.y);
		scale.z=Mathf.Abs(scale.z);

		_model.leftObj.paint.gameObject.transform.localScale=scale;


		showMatch();
		
		//开始按钮的文字
		_model.btnStart.setTextString(""+GGlobal.soloSkillPoint);
		
		
		setLeftInfomation();
		
		setRightInfomationUnkonwn();

		enableTouchOutMatch();

		// Resets the dark loop to its first frame so a new search starts from the same image.
		_imgDarkFrameContainer.frameTo(0);


		
	}

	protected override void onExit()
	{
		base.onExit();

		GGameUI.topBar.hide();
		// Also undoes the top bar lock and the frame timer when the player leaves during a search.
		enableTouchOutMatch();
		stopChangeDarkFrame();
	}

	/** 开始播放对应英雄立绘动作 */
	private void showCharacterPaintAction(UISkeletonGraphic uiSkeletonGraphic,int characterID,bool isLoop=true,Spine.AnimationState.TrackEntryDelegate actionComplateCallback=null)
	{
		GCharacterConfig config=GCharacterConfig.getG(characterID);

		// Returns without change when the paint resource is not already loaded, so the callback
		// never fires in that case.
		if(LoadControl.getResource(config.paintAnimation)==null)
		{
			return;
		}

		uiSkeletonGraphic.skeleton.skeletonDataAsset=LoadControl.getUnityObjectByType<Spine.Unity.SkeletonDataAsset>(config.paintAnimation);
		// Cleared so Initialize does not start a default animation before the "animation" track is
		// set on track 0.
		uiSkeletonGraphic.skeleton.startingAnimation=string.Empty;


		uiSkeletonGraphic.skeleton.Initialize(true);
		uiSkeletonGraphic.skeleton.AnimationState.Complete+=actionComplateCallback;
		uiSkeletonGraphic.skeleton.AnimationState.SetAnimation(0,"animation",isLoop);


	}


	protected override void onResize()
	{
		base.onResize ();
	}



}
