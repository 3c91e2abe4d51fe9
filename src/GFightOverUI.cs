/*
 * Shows the end-of-match result screen. init fills the static labels and wires the return button.
 * It also caches the experience effect's start X, the bar width and the paint animation's prefab
 * position. onEnter reads the player's melee counts from the current scene's play logic and fills
 * kills, deaths, damage, survival time, rank, level, score and experience. It then loads the
 * character's paint animation and positions it. The return button asks the scene controller to
 * leave the current scene.
 */
using UnityEngine;
using UnityEngine.UI;
using ShineEngine;
using Spine;
using Spine.Unity;

public class GFightOverUI:GameUIBase
{
	private UIModel_fightOverUI _model;
	private float _startExpEffectX;
	private float _expBarLength;
	private Vector3 _paintAnimationPositionInPrefab;

	public GPlayer gme = GGameC.player;

	public GFightOverUI():base(GUIInstanceType.FightOver)
	{
		
	}

	protected override UIModel createModel()
	{
		return _model=new UIModel_fightOverUI();
	}
	
	protected override void registLogics()
	{
	}
	
	protected override void init()
	{
		base.init();		
		
		_model.gridKill.attr.setString(TextConfig.getValue(GTextEnum.Kill));
		_model.gridDead.attr.setString(TextConfig.getValue(GTextEnum.Dead));
		_model.gridDamage.attr.setString(TextConfig.getValue(GTextEnum.Damage));
		_model.gridSurviveTime.attr.setString(TextConfig.getValue(GTextEnum.SurviveTime));
		_model.rankTxt.setString(TextConfig.getValue(GTextEnum.RankNum));

		// Captured once so setExpProgress offsets from the prefab position rather than adding to a
		// previous move.
		_startExpEffectX = _model.expEffect.transform.localPosition.x;
		_expBarLength = _model.expBar.transform.rect.width;
		_model.retButton.click = onClickReturn;

		// Config offsets are added to this stored position on each entry, so repeated entries do
		// not drift.
		_paintAnimationPositionInPrefab = _model.paintAnimation.gameObject.transform.localPosition;
	}

	protected override void dispose()
	{
		base.dispose();
	}

	protected override void onEnter()
	{
		base.onEnter();

		GScene scene=(GScene)GGameC.scene.getScene();
		
		//获取战斗场景的玩家数据
		MeleeCountData pMeleeCD=((IGSceneMeleePlayLogic)scene.play).getSelfCountData();

		_model.gridKill.num.setString(pMeleeCD.killNum.ToString());
		_model.gridDead.num.setString(pMeleeCD.deadNum.ToString());
		_model.gridDamage.num.setString(pMeleeCD.makeDamage.ToString());
		// Survival time is the battle's running time converted from milliseconds to seconds, minus
		// meleeReviveTime for each death. With 180000 ms, 2 deaths and a revive time of 10, the
		// result is 180 - 20 = 160.
		int totalTime = ((BattleScenePlayLogic)scene.play).getBattleConfig().runningStateTime/1000;
		_model.gridSurviveTime.num.setString(TimeUtils.getTimeStringBySecond(totalTime- pMeleeCD.deadNum * GGlobal.meleeReviveTime ,true));
		_model.rankNum.setString(pMeleeCD.rank.ToString());

		_model.levelTxt.setString(me.role.level + TextConfig.getValue(GTextEnum.Lv));
		_model.scoreTxt.setString(TextConfig.getValue(GTextEnum.GetScore) + GMeleeScoreConfig.getG(pMeleeCD.rank).score);
		
		// Progress is current exp over the level's expMax, computed in float, so 30 / 120 gives
		// 0.25 rather than integer 0.
		setExpProgress((float)me.role.getPartData().exp / RoleLevelConfig.get(me.role.level).expMax);

		//升级
		if (pMeleeCD.isLevelUp)
		{
			_model.lvUp.setActive(true);
		}
		else
		{
			_model.lvUp.setActive(false);
		}

		//玩家这场战斗所使用的角色
		int characterID = scene.hero.getUnitData().identity.id;
		showCharacterPaintAction(_model.paintAnimation,characterID);
		GCharacterConfig charaCfg = GCharacterConfig.getG(characterID);
		Vector3 pos = _paintAnimationPositionInPrefab;
		// Per-character offset pair: the key shifts X and the value shifts Y.
		pos.x += charaCfg.paintLeftOffset.key;
		pos.y += charaCfg.paintLeftOffset.value;
		_model.paintAnimation.gameObject.transform.localPosition = pos;
		// The uniform scale uses the absolute value, so a negative paintLeftScale does not mirror
		// the image here.
		Vector3 scale = Vector3.one * Mathf.Abs(charaCfg.paintLeftScale);
		_model.paintAnimation.gameObject.transform.localScale = scale;
	}

	protected override void onExit()
	{
		base.onExit();
	}

	protected override void onResize()
	{
		base.onResize();
	}

	private void setExpProgress(float progress)
	{
		// Fill and effect move together: with a bar width of 400 and progress 0.25, the effect
		// sits 100 units right of its start X.
		_model.expBar.image.fillAmount = progress;
		
		Vector3 pos=_model.expEffect.transform.localPosition;
		pos.x = _startExpEffectX + progress * _expBarLength;
		_model.expEffect.transform.localPosition = pos;
	}

	private void onClickReturn()
	{
		GameC.scene.applyLeaveNowScene();
	}

	/** 显示角色立绘动画 */
	private void showCharacterPaintAction(UISkeletonGraphic uiSkeletonGraphic,int characterID,bool isLoop=true)
	{
		GCharacterConfig charaCfg = GCharacterConfig.getG(characterID);

		// If the configured paint asset is not loaded, the skeleton is left as it was.
		if (LoadControl.getResource(charaCfg.paintAnimation) == null)
		{
			return;
		}
		
		uiSkeletonGraphic.skeleton.skeletonDataAsset = LoadControl.getUnityObjectByType<SkeletonDataAsset>(charaCfg.paintAnimation);
		// Clearing the starting animation before Initialize(true) rebuilds the skeleton without
		// autoplay. The clip named animation is then set on track 0, looping by default.
		uiSkeletonGraphic.skeleton.startingAnimation = string.Empty;
		uiSkeletonGraphic.skeleton.Initialize(true);
		uiSkeletonGraphic.skeleton.AnimationState.SetAnimation(0, "animation", isLoop);
	}
}
