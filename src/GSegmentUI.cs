/*
 * Shows a fixed table of segment levels and their score thresholds, built once in init. Clicking
 * the background closes it and reopens the player info panel.
 */
using UnityEngine;
using ShineEngine;

public class GSegmentUI:GameUIBase
{
	private UIModel_segmentUI _model;

	public GSegmentUI():base(GUIInstanceType.Segment)
	{

	}

	protected override void registLogics()
	{
	}

	protected override UIModel createModel()
	{
		return _model = new UIModel_segmentUI();
	}

	protected override void init()
	{
		base.init();

		_model.grayBg.getPointer().onClick = onClickBg;
		_model.lblTitle.setString(TextConfig.getValue(GTextEnum.SegmentTitle));

		_model.lblDescription.setString(TextConfig.getValue(GTextEnum.SegmentDescription));

		// Six labels of three lines each cover levels 1 to 18; line j of label i is level i*3+j+1.
		for(var i = 0; i < 6; i++)
		{
			var lblScore = _model.lblSegmentGroup.getChild<UIText>("lblScore_" + (i + 1));
			var scoreStr = string.Empty;
			for (var j = 0; j < 3; j++)
			{
				// Level 1 shows its own needScore with the SegmentScoreDown text. Every later
				// level shows the previous level's needScore, so level 6 uses level 5's.
				if (i == 0 && j == 0)
				{
					var configNext = GMeleeScoreLevelConfig.getG(i * 3 + j + 1);
					scoreStr += configNext.name + "：";
					scoreStr += string.Format(TextConfig.getValue(GTextEnum.SegmentScoreDown), configNext.needScore);
				}
				else
				{
					var config = GMeleeScoreLevelConfig.getG(i * 3 + j);
					var configNext = GMeleeScoreLevelConfig.getG(i * 3 + j + 1);
					scoreStr += configNext.name + "：";
					scoreStr += string.Format(TextConfig.getValue(GTextEnum.SegmentScore), config.needScore);
				}

				// Every line, including the last, ends in a newline.
				scoreStr += "\n";
			}

			lblScore.setString(scoreStr);
		}
		_model.lblScoreTop.setString(TextConfig.getValue(GTextEnum.SegmentScoreTop));
	}

	private void onClickBg()
	{
		GGameUI.segment.hide();
		GGameUI.playerInfo.show();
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
