/*
 * Shows four role cards, each looping its role animation, and opens the donation detail panel for
 * the card that is clicked. init wires the cards and fills each card's three text labels from
 * TextConfig. onEnter shows the top bar with the main UI as its back target.
 */
using UnityEngine;
using ShineEngine;

public class GDonateUI : GameUIBase
{
	public GPlayer gme = GGameC.player;
	private UIModel_donateUI _model;

	/// <summary>
	/// These are the same names as the default entries in GDonateDetailUI, so each card loops the
	/// animation the detail panel loops for that role.
	/// </summary>
	private readonly string[] ROLE_ANIMATIONS = new string[]
    {
        "cehua1", "meishu1", "chengxu1", "zhizuoren1"
    };

	public GDonateUI():base(GUIInstanceType.Donate)
	{

	}

	protected override void registLogics()
	{
	}

	protected override UIModel createModel()
	{
		return _model = new UIModel_donateUI();
	}

	protected override void init()
	{
		base.init();

		for(int i = 1; i <= 4; i++)
		{
			var button = _model.getChild<UIElement_donateCardForRole>("role_" + i);

			// Cards are named from 1, but the detail panel expects a 0-based role index. The copy
			// also gives each closure its own value.
			var index = i - 1;
			button.bg.getPointer().onClick = () => onClickRole(index);

			button.role.skeleton.AnimationState.SetAnimation(0, ROLE_ANIMATIONS[i - 1], true);
		}

		_model.role_1.textCenter.setString(TextConfig.getValue(GTextEnum.DesignerCenter));
		_model.role_1.textLeft.setString(TextConfig.getValue(GTextEnum.DesignerLeft));
		_model.role_1.textRight.setString(TextConfig.getValue(GTextEnum.DesignerRight));

		_model.role_2.textCenter.setString(TextConfig.getValue(GTextEnum.ArtistCenter));
		_model.role_2.textLeft.setString(TextConfig.getValue(GTextEnum.ArtistLeft));
		_model.role_2.textRight.setString(TextConfig.getValue(GTextEnum.ArtistRight));

		_model.role_3.textCenter.setString(TextConfig.getValue(GTextEnum.ProgrammerCenter));
		_model.role_3.textLeft.setString(TextConfig.getValue(GTextEnum.ProgrammerLeft));
		_model.role_3.textRight.setString(TextConfig.getValue(GTextEnum.ProgrammerRight));

		_model.role_4.textCenter.setString(TextConfig.getValue(GTextEnum.ProducerCenter));
		_model.role_4.textLeft.setString(TextConfig.getValue(GTextEnum.ProducerLeft));
		_model.role_4.textRight.setString(TextConfig.getValue(GTextEnum.ProducerRight));
	}

	protected override void dispose()
	{
		base.dispose();
	}

	private void onClickRole(int index)
	{
		GGameUI.donateDetail.showByIndex(index);
	}

	private void onClickWeapon(int index)
	{

	}


	
	protected override void onEnter()
	{
		base.onEnter();

		// Only the option button is shown; skill points, donate and rank are hidden.
		GGameUI.topBar.showTopBar(TextConfig.getValue(GTextEnum.Donate), this, GGameUI.main, false, false, false, true);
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
