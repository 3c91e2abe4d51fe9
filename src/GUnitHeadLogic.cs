/*
 * Keeps a head UI attached to the unit: it is fetched and shown on init, hidden on dispose,
 * repositioned every frame and refreshed after HP or shield changes. For the character whose id is
 * heibanglaodaID, attribute changes also push its HeiBangZiDan attribute value to the UI.
 */
using ShineEngine;

/// <summary>
/// gunit头顶显示逻辑
/// </summary>
public class GUnitHeadLogic:UnitHeadLogic
{
	private GUnitHeadUI _ui;

	public GUnitHeadLogic()
	{
	}

	public override void init()
	{
		base.init();

		_ui=GGameUI.getUnitHead();
		_ui.showUnitHead(_unit);
	}

	public override void dispose()
	{
		_ui.hide();
		_ui=null;

		base.dispose();
	}

	public override void onAttributeChange(bool[] changeSet)
	{
		base.onAttributeChange(changeSet);

		if(_unit.getUnitData().identity.type == UnitType.Character)
		{
			if(_unit.getUnitData().getCharacterIdentity().id == GGlobal.heibanglaodaID)
			{
                _ui.setZiDanNum(_unit.fight.getAttributeLogic().getAttribute(AttributeType.HeiBangZiDan));
			}
		}
	}

	public override void onRefreshHp()
	{
		base.onRefreshHp();
		_ui.refreshBlood(false);
	}

	public override void onRefreshPhysicsShield()
	{
		base.onRefreshPhysicsShield();
		_ui.refreshBlood(false);
	}

	public override void onFrame(int delay)
	{
		base.onFrame(delay);

		_ui.refreshPos();
	}
}
