/*
 * Shows one donation role with four weapon items. Clicking an item sends a LotteryRequest for that
 * item and the current role, and the ReLottery event carries the result back. The response handler
 * queues the reward, then starts the weapon's attack animation, a delayed role animation and a
 * tween that flies the weapon sprite from its item toward the role. When the weapon animation
 * completes, the role returns to its looping default and every queued reward is shown as a tip.
 */
using UnityEngine;
using ShineEngine;
using Spine;

public class GDonateDetailUI : GameUIBase
{
	private UIModel_donateDetailUI _model;

	public GPlayer gme = GGameC.player;

	private int _roleIndex;

	private int _currentPlayWeaponIndex;

	private int _weaponTween;

	/// <summary>
	/// Each role has two entries: index role*2 is the looping default and role*2+1 is the attack
	/// reaction. The last role has a third entry, at index 8, used for one weapon.
	/// </summary>
	private readonly string[] ROLE_ANIMATIONS = new string[]
	{
		"cehua1", "cehua2",
		"meishu1", "meishu2",
		"chengxu1", "chengxu2",
		"zhizuoren1", "zhizuoren2","zhizuoren3"
	};
	
	public GDonateDetailUI():base(GUIInstanceType.DonateDetail)
	{

	}
	
	protected override void registLogics()
	{
	}
	
	protected override UIModel createModel()
	{
		return _model = new UIModel_donateDetailUI();
	}

	public void showByIndex(int roleIndex)
	{
		show();
		_roleIndex = roleIndex;

		palyRoleDefault(_roleIndex);
	}

	protected override void init()
	{
		base.init();
		
		// The item children are named item_1 to item_4, while config and request indices start at
		// 0.
		for(int i = 0; i<4; ++i)
		{
			var item = _model.getChild<UIElement_donateItem>("item_"+(i+1));

			// The index is copied on each iteration so that each click closure keeps its own
			// value.
			var index = i;
			item.bg.getPointer().onClick = () => onClickItem(index);

			var weaponConfig = GLotteryStuffConfig.getG(i);
			var texture = LoadControl.getUnityObjectByType<UnityEngine.Sprite>(weaponConfig.iconT);
			item.bg.image.overrideSprite = texture;

		}

		_model.btnBack.click = () =>
		{
			GGameUI.donateDetail.hide();
		};

		me.addEventListener(GGameEventType.ReLottery, onReceiveLotteryResponse, 1);
		registPlayerEventListener(GGameEventType.RefreshLotteryStuff, refreshLotteryStuff);
	}

	private void onReceiveLotteryResponse(SEvent evt)
	{
		var data = (int[])evt.data;

		// The data holds weapon type, reward type and reward amount, in that order.
		if(data.Length < 3) return;

		var weaponType = data[0];
		var rewardType = data[1];
		var stuff = data[2];

		// The reward is queued before the range checks, so a reward from an out-of-range response
		// stays queued until the next completion or onExit.
		_reward.Add(stuff);
		
		if(weaponType > 4 || weaponType < 0) return;
		if(rewardType > 3 || rewardType < 0) return;
		
		_model.weapon.gameObject.SetActive(true);

		var track0 = _model.weapon.skeleton.AnimationState.SetAnimation(0, GLotteryStuffConfig.getG(weaponType).attackAnimation, false);
		// Removing the handler first keeps a single subscription however many lottery results
		// arrive.
		_model.weapon.skeleton.AnimationState.Complete -= onWeaponAttactComplate;
		_model.weapon.skeleton.AnimationState.Complete += onWeaponAttactComplate;

		int roleAnimationIndex = _roleIndex * 2 + 1;

		// For example, role 3 with weapon 3 uses index 8 instead of 7.
		if(_roleIndex == 3 && weaponType == 3) roleAnimationIndex = _roleIndex * 2 + 2;

		var track1 = _model.role.skeleton.AnimationState.SetAnimation(0, ROLE_ANIMATIONS[roleAnimationIndex], false);
		// The role reacts after a fifth of the weapon animation, so a duration of 2.0 adds 0.4 to
		// its delay.
		track1.Delay += track0.animation.Duration * 0.2f;

		_currentPlayWeaponIndex = weaponType + 1;
		// Killing the previous tween stops an earlier flight from moving the sprite alongside the
		// new one.
		Tween.normal.kill(_weaponTween);
		// The tween length is the animation duration times 250, so a duration of 2.0 gives 500.
		_weaponTween = Tween.normal.create(0.0f, 1.0f, (int)(track0.animation.duration * 250), v => weaponTweenAction(v));
	}

	private void weaponTweenAction(float value)
	{
		var weaponElement = _model.getChild<UIElement_donateItem>("item_"+_currentPlayWeaponIndex);

		var weaponPosition = weaponElement.gameObject.transform.localPosition;
		var distPosition = _model.role.gameObject.transform.localPosition;

		var beginPosition = weaponPosition;
		// The target is 10 to the right of the role and 100 above it, and keeps the weapon's own
		// z.
		var endPosition = new Vector3(distPosition.x + 10, distPosition.y + 100, weaponPosition.z);

		// This is a linear interpolation, so a value of 0.5 places the weapon halfway.
		_model.weapon.gameObject.transform.localPosition = beginPosition + (endPosition-beginPosition)*value;
	}

	private TrackEntry palyRoleDefault(int index)
    {
        // For a role outside 0 to 3 this returns null and leaves the animation unchanged.
        // Otherwise it loops entry role*2; role 2, for example, loops index 4.
        if (index > 3 || index < 0)
        {
            return null;
        }

        return _model.role.skeleton.AnimationState.SetAnimation(0, ROLE_ANIMATIONS[_roleIndex * 2], true);
    }

	private void onWeaponAttactComplate(TrackEntry trackEntry)
	{
		_model.weapon.gameObject.SetActive(false);

		palyRoleDefault(_roleIndex);
		
		foreach(var stuff in _reward)
		{
			GGameUI.getTip().showWithString(string.Format(TextConfig.getValue(GTextEnum.DonateTip), stuff));
		}
		
		_reward.Clear();
	}

	private SList<int> _reward = new SList<int>();

	private void onClickItem(int index)
	{
		var request = new LotteryRequest(index, _roleIndex);
		request.send();
	}

	private void refreshLotteryStuff()
	{
		for(int i = 0; i < 4; ++i)
		{
			// The counts are read by position 0 to 3 and written to item_1 to item_4.
			var num = GGameC.player.lottery.getGPartData().stuffs[i];
			
			var item = _model.getChild<UIElement_donateItem>("item_"+(i+1));

			item.num.setString(num.ToString());
		}
	}

	protected override void dispose()
	{
		base.dispose();
	}
	
	protected override void onEnter()
	{
		base.onEnter();

		refreshLotteryStuff();
		palyRoleDefault(_roleIndex);
	}
	
	protected override void onExit()
	{
		base.onExit();
		// Hiding the weapon, killing the tween and clearing the queue drops any lottery result
		// still animating when the panel closes.
		_model.weapon.gameObject.SetActive(false);
		Tween.normal.kill(_weaponTween);
		_reward.Clear();
	}
	
	protected override void onResize()
	{
		base.onResize();
	}
}
