/*
 * Shows the player's profile: segment icon and name, score progress, name, portrait and melee
 * history. onEnter fills every section from the player's melee and role data, and player event
 * listeners rerun the matching refresh while the panel is open. Clicking the background closes it.
 * The portrait and segment buttons hide it before opening their own panels, and the segment panel
 * reopens it when dismissed.
 */
using UnityEngine;
using ShineEngine;

public class GPlayerInfoUI:GameUIBase
{
	private UIModel_playerInfoUI _model;

	public GPlayerInfoUI():base(GUIInstanceType.PlayerInfo)
	{

	}

	protected override void registLogics()
	{
	}

	protected override UIModel createModel()
	{
		return _model = new UIModel_playerInfoUI();
	}

	protected override void init()
	{
		base.init();

		_model.grayBg.getPointer().onClick = () =>
		{
			GGameUI.playerInfo.hide();
		};

		_model.frontGroup.btnSegment.click = onClickSegment;

		_model.leftGroup.headIconGroup.box.getPointer().onClick = onClickHeadIcon;
		_model.leftGroup.nameEditGrop.btnEdit.click = onClickChangeName;

		// Each listener reruns only the section it affects; a new portrait, for example, reloads
		// only the head icon.
		registPlayerEventListener(GGameEventType.SelectPortrait, reflushHeadIcon);
		registPlayerEventListener(GameEventType.RoleChangeName, refreshName);

		registPlayerEventListener(GGameEventType.RefreshMeleeRecord, refreshHistory);
		// Both the record event and the highest-score event redraw the whole history block.
		registPlayerEventListener(GGameEventType.RefreshMeleeHighestScore, refreshHistory);

		registPlayerEventListener(GGameEventType.RefreshMeleeScore, refreshScore);
	}

	protected override void dispose()
	{
		base.dispose();
	}

	private void onClickHeadIcon()
	{
		GGameUI.playerInfo.hide();
		GGameUI.headIcon.show();
	}

	private void onClickSegment()
	{
		GGameUI.playerInfo.hide();
		GGameUI.segment.show();
	}

	public GPlayer gme = GGameC.player;

	protected override void onEnter()
	{
		base.onEnter();

		// The icon and name come from the level returned by getShowLevel, the same level
		// refreshScore uses for the target.
		int level = GGameC.player.melee.getShowLevel();

		var segmentConfig = GMeleeScoreLevelConfig.getG(level);
		var sprite = LoadControl.getAsset<Sprite>(segmentConfig.iconT);
		_model.frontGroup.imgSegment.image.overrideSprite = sprite;

		_model.frontGroup.lblSegment.setString(segmentConfig.name);

		refreshScore();

		_model.rightGroup.lblTitle.setString(TextConfig.getValue(GTextEnum.PlayerInfoHistory));

		refreshHistory();

		refreshName();

		reflushHeadIcon();
	}

	private void refreshScore()
	{
		int level = GGameC.player.melee.getShowLevel();

		GMeleeScoreLevelConfig config = GMeleeScoreLevelConfig.getG(level);

		var score = GGameC.player.melee.getGPartData().score;

		// A needScore of -1 shows the bare score. Otherwise the score is shown over the level's
		// target, so 350 with a target of 500 gives "350/500".
		string scoreString = config.needScore == -1 ? score.ToString() : score.ToString() + "/" + config.needScore.ToString();

		_model.frontGroup.lbIntegralNumber.setString(scoreString);
	}

	private void reflushHeadIcon()
	{
		int iconId = GGameC.player.grole.getGPartData().selectPortrait;

		var sprite = LoadControl.getAsset<Sprite>(GPortraitConfig.getG(iconId).iconT);

		_model.leftGroup.headIconGroup.icon.image.overrideSprite = sprite;
	}

	private void onClickChangeName()
	{
		GGameUI.changeName.show();
	}

	private void refreshName()
	{
		_model.leftGroup.nameEditGrop.lblName.setString(GGameC.player.grole.name);
	}

	private void refreshHistory()
	{
		MeleePartData data = gme.melee.getGPartData();

		_model.rightGroup.gameTimesGroup.lblText.setString(string.Format(TextConfig.getValue(GTextEnum.PlayerInfoGameTimes), data.battleCount));
		_model.rightGroup.totalKillGroup.lblText.setString(string.Format(TextConfig.getValue(GTextEnum.PlayerInfoTotalKill), data.killCount));
		_model.rightGroup.totalDeathGroup.lblText.setString(string.Format(TextConfig.getValue(GTextEnum.PlayerInfoTotalDeath), data.deadCount));
		_model.rightGroup.heigestScore.lblText.setString(string.Format(TextConfig.getValue(GTextEnum.PlayerInfoHeigestScore), data.highestScore));

		int level = data.highestLevel;
        // A highest level below 1 is raised to 1, so a player whose highest level is 0 still gets
        // the first level's config.
        if (level < 1)
        {
            level = 1;
        }

        var scoreConfig = GMeleeScoreLevelConfig.getG(level);
		// The segment name is appended to the label text rather than formatted into it.
		_model.rightGroup.heigestSegment.lblText.setString(TextConfig.getValue(GTextEnum.PlayerInfoHeigestSegment) + scoreConfig.name);

		_model.rightGroup.totalTalent.lblText.setString(string.Format(TextConfig.getValue(GTextEnum.PlayerInfoTotalTalent), data.totalSp));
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
