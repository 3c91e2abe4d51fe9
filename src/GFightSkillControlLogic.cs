/*
 * Drives the fight screen's four action buttons and the cooldown display of two skill buttons. The
 * touch handlers store each pointer's screen position and whether it is still down. refreshPointer
 * hit-tests those points against attack, jump, skill1 and skill2 and sends a fight command when a
 * button becomes pressed. On entry, the selected character's level-1 skill list fills the two
 * skill slots, skipping entry 0. Player events then keep the normal CD mask, the special CD ring,
 * cost-based graying and the bomb icon up to date. Tween ids are stored per slot and killed before
 * a new tween starts, so only one tween animates each mask.
 */
using System;
using ShineEngine;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class GFightSkillControlLogic: GGameUILogicBase
{
	/** 技能数量 */
	private const int _SKILL_NUM = 2;
	/** 父级 */
	private GFightUI _parent;

	private UIContainer_Model_fightUI_skillControl _model;

	/// <summary>
	/// Indexed by button type: 0 attack, 1 jump, 2 skill1, 3 skill2, matching the cases in
	/// sendCommand.
	/// </summary>
	private RectTransform[] _buttonTrans;

	/// <summary>
	/// Last pressed state per button type, used to send a command only on the press transition.
	/// </summary>
	private bool[] _buttonDown;

	/// <summary>
	/// Per absolute pointer id: the last screen position and whether that pointer is still down.
	/// </summary>
	private Vector2[] _pointers;
	private bool[] _pointersIsOpen;

	private UIElement_skillButton[] _skillButtons;
	/// <summary>
	/// Tween ids per skill slot, for the normal CD mask and the special CD mask; -1 means no tween
	/// is running.
	/// </summary>
	private int[] _cdTweenIndexes;
	private int[] _specialCDTweenIndexes;

	private SkillConfig[] _skillConfigs;
	private SkillLevelConfig[] _skillLevelConfigs;

	private GCharacterConfig _characterConfig;

	private GScene _scene;

	/// <summary>
	/// True while the bomb skill is shown as detonate. While it is set, getSkillCDData reports no
	/// cooldown for the bomb.
	/// </summary>
	private bool _isdetonateBomb;

	public GFightSkillControlLogic():base(GUILogicType.FightSkillControl)
	{

	}
	
	protected override void init()
	{
		base.init();
		
		_parent=(GFightUI)getParent();
		_model=_parent.model.skillControl;

		_buttonDown = new bool[4];
		_buttonTrans = new RectTransform[4];

		_buttonTrans[0] = (RectTransform)_model.attack.gameObject.transform;
		_buttonTrans[2] = (RectTransform)_model.skill1.gameObject.transform;
		_buttonTrans[3] = (RectTransform)_model.skill2.gameObject.transform;
		_buttonTrans[1] = (RectTransform)_model.jump.gameObject.transform;

		_skillButtons = new UIElement_skillButton[_SKILL_NUM];
		_skillButtons[0] = _model.skill1;
		_skillButtons[1] = _model.skill2;
		_cdTweenIndexes = new int[_SKILL_NUM];
		_specialCDTweenIndexes = new int[_SKILL_NUM];

		_skillConfigs=new SkillConfig[_SKILL_NUM];
		_skillLevelConfigs=new SkillLevelConfig[_SKILL_NUM];

		_pointers=new Vector2[GFightUI.MaxPointerId];
		_pointersIsOpen=new bool[GFightUI.MaxPointerId];

		// Each listener re-reads state from the player, the scene or the event data to update the
		// buttons, and relies on the arrays created above.
		registPlayerEventListener(GameEventType.RefreshCD,refreshCDData);
		registPlayerEventListener(GameEventType.RefreshAttribute,unitAttributeChange);
		registPlayerEventListener(GGameEventType.UseSkill,onUseSkill);
		registPlayerEventListener(GGameEventType.UnitDead, checkBomb);
		registPlayerEventListener(GGameEventType.SpecialCDGroupStart, cdStart);
		registPlayerEventListener(GGameEventType.SpecialCDGroupEnd, cdEnd);
		registPlayerEventListener(GameEventType.RefreshBuff, refreshBuffData);
	}
	
	protected override void onEnter()
	{
		base.onEnter();

		_isdetonateBomb = false;

		_scene = (GScene)GGameC.scene.getScene();

		// Clears the button states and marks pointer slots 0 to 2 released, so no finger carries
		// over from a previous fight.
		for(int i=3;i>=0;--i)
		{
			_buttonDown[i]=false;
		}
		
		for(int i=2;i>=0;--i)
		{
			_pointersIsOpen[i]=false;
		}

		_characterConfig = GCharacterConfig.getG(GGameC.player.gcharacter.getGPartData().selectID);
		// Skills come from the character's fight unit at level 1, and slot i shows entry i+1. With
		// 3 entries both slots are filled; with 2 entries only slot 0 is filled, and slot 1 is
		// emptied and its icon hidden.
		DIntData[] skillInts = FightUnitLevelConfig.get(_characterConfig.fightUnitID,1).skills;

		/*******策划先设置两个技能**********/
		for (int i = 0; i < _SKILL_NUM; ++i)
		{
			if (skillInts.Length <= i+1)
			{
				_skillConfigs[i] = null;
				_skillLevelConfigs[i] = null;
				_skillButtons[i].icon.setActive(false);
 			}
			else
			{
				SkillConfig skillcfg = SkillConfig.get(skillInts[i+1].key);
				// The level comes from the player's own skill data, so the level config matches
				// what the character currently has.
				SkillData skillData = GGameC.player.gcharacter.getCurrentCharacterUseLogic().getFightLogic().getSkill(skillcfg.id);
				
				_skillConfigs[i]=skillcfg;
				_skillLevelConfigs[i]=SkillLevelConfig.get(skillcfg.id,skillData.level);

				_skillButtons[i].icon.setActive(true);
				_skillButtons[i].icon.setSprite(LoadControl.getUnityObjectByType<Sprite>(skillcfg.iconT));

				// Skills bound to a group CD start gray; cdStart removes the gray material when
				// that group's CD begins.
				if (skillcfg.inGroupCD > 0)
				{
					_skillButtons[i].icon.image.material = LoadControl.getAsset<Material>(GGlobal.grayShaderMaterial);
				}
				else
				{
					_skillButtons[i].icon.image.material = null;
				}

				// Clears any special CD ring left on this slot from a previous fight.
				endSpecialCD(i);
			}
		}

		// Cooldown masks and cost graying are brought up to date once the slots are set.
		refreshCDData();
		refreshCostView();
	}
	
	private void onFream(int param)
	{
		
	}

	protected override void onExit()
	{
		base.onExit();
	}

	private void refreshBuffData(SEvent evt)
	{
		// Each listed buff id maps to a special CD on a fixed slot. Stacking buffs show the ring
		// while lastNum is below plusMax and clear it at the cap. heibanglaodaBuffID uses the
		// clockwise form, which fills toward 1 instead of draining toward 0.
		IntObjectMap<BuffData> bufflist = _scene.hero.fight.getBuffLogic().getBuffDatas();
		foreach (BuffData data in bufflist)
		{
			if (data.id == GGlobal.houziBianChangBianCuBuffID)
			{
				startSpecialCD(0, data.lastTime, data.levelConfig.lastTime);
			}
			else if (data.id == GGlobal.yemanrenShiShenBuffID)
			{
				startSpecialCD(1, data.lastTime, data.levelConfig.lastTime);
			}
			else if (data.id == GGlobal.renzheDunShuBuffID && data.lastNum < data.config.plusMax)
			{
				startSpecialCD(0, data.lastTime, data.levelConfig.lastTime);
			}
			else if (data.id == GGlobal.renzheDunShuBuffID && data.lastNum == data.config.plusMax)
			{
				endSpecialCD(0);
			}
			else if (data.id == GGlobal.hanbingQiShiBaoLieJianBuffID && data.lastNum < data.config.plusMax)
			{
				startSpecialCD(0, data.lastTime, data.levelConfig.lastTime);
			}
			else if (data.id == GGlobal.hanbingQiShiBaoLieJianBuffID && data.lastNum == data.config.plusMax)
			{
				endSpecialCD(0);
			}
			else if (data.id == GGlobal.heibanglaodaBuffID)
			{
				startSpecialCD(0, data.lastTime, data.levelConfig.lastTime, true);
			}
		}
	}

	//触屏
	public void onTouch(PointerEventData eventData)
	{
		int absId=Math.Abs(eventData.pointerId);
		
		if(absId>=GFightUI.MaxPointerId)
		{
			return;
		}

		// The position is also stored on touch end, so the array always holds each pointer's last
		// known point.
		_pointers[absId]=eventData.position;
		_pointersIsOpen[absId]=true;
		
		refreshPointer();
	}
	
	//触屏结束
	public void onTouchEnd(PointerEventData eventData)
	{
		int absId=Math.Abs(eventData.pointerId);
		
		if(absId>=GFightUI.MaxPointerId)
		{
			return;
		}

		_pointers[absId]=eventData.position;
		_pointersIsOpen[absId]=false;

		refreshPointer();
	}

	//刷新操作指示
	private void refreshPointer()
	{
		// For each button, j counts down over pointer slots 2 to 0 and breaks on the first open
		// pointer inside the rectangle. j ends at -1 only when no pointer hit, so j>=0 means
		// pressed.
		for(int i=3;i>=0;--i)
		{
			int j;
			for(j=2;j>=0;--j)
			{
				if(_pointersIsOpen[j])
				{
					if(RectTransformUtility.RectangleContainsScreenPoint(_buttonTrans[i],_pointers[j],UIControl.getUICameraComponent()))
					{
						break;
					}
				}
			}

			setButtonDown(i,j>=0);
		}
	}
	
	//设置按下
	private void setButtonDown(int type,bool isDown)
	{
		// Only transitions matter: a new press sends its command once, and a release sends nothing
		// for any of the four buttons.
		if(_buttonDown[type]==isDown)
		{
			return;
		}
		
		_buttonDown[type]=isDown;
		
		if(isDown)
		{
			sendCommand(type);
		}
	}
	
	//发送按键指定
	private void sendCommand(int type)
	{
		switch(type)
		{
			case 0:
			{
				GGameC.player.dispatchSimpleEvent(GGameEventType.FightCommand,UnitControlType.skill0);
			}
				break;
			case 1:
			{
				GGameC.player.dispatchSimpleEvent(GGameEventType.FightCommand,UnitControlType.jump);
			}
				break;
			case 2:
			{
				GGameC.player.dispatchSimpleEvent(GGameEventType.FightCommand,UnitControlType.skill1);
			}
				break;
			case 3:
			{
				GGameC.player.dispatchSimpleEvent(GGameEventType.FightCommand,UnitControlType.skill2);
			}
				break;
		}
	}

	/** 技能CD数据刷新 */
	private void refreshCDData()
	{
		for (int i = 0; i < _SKILL_NUM; ++i)
		{
			if (_skillConfigs[i] != null)
			{
				// Any running CD tween for the slot is replaced, so two tweens never write the
				// same mask.
				if (_cdTweenIndexes[i] != -1)
				{
					Tween.normal.kill(_cdTweenIndexes[i]);
					_cdTweenIndexes[i] = -1;
				}

				CDData cdData = getSkillCDData(_skillConfigs[i].id);
				if (cdData == null)
				{
					// No CD data means the mask is cleared to 0.
					refreshSkillCD(i, 0);
				}
				else
				{
					// The tween runs from the remaining fraction down to 0 over the remaining
					// time. With 3000 left of 10000, the mask starts at 0.3 fill and empties in
					// 3000 time units.
					int leftTime = cdData.getLastTime();
					// Copies the loop variable so each closure updates its own slot.
					int index = i;
					_cdTweenIndexes[i] = Tween.normal.create((float)leftTime / cdData.timeMax, 0, leftTime, (float progress) =>
					{
						refreshSkillCD(index, progress);
					});
				}
			}
		}
	}

	/** 获取技能CDData */
	private CDData getSkillCDData(int skillId)
	{
		//引爆炸弹
		if (skillId == GGlobal.bombSkillID && _isdetonateBomb)
		{
			// While the bomb is in detonate mode, its cooldown is hidden by reporting none.
			return null;
		}

		return GGameC.player.gcharacter.getCurrentCharacterUseLogic().getFightLogic().cd.getSkillCD(skillId);
	}

	/** 刷新技能CD */
	private void refreshSkillCD(int index, float progress)
	{
		_skillButtons[index].iconMask.image.fillAmount = progress;
	}
	
	private void cdStart(SEvent evt)
	{
		// Event data is the id of the group whose special CD started; slots whose inGroupCD equals
		// it lose their gray material.
		int skillId = (int)evt.data;

		for (int i = 0; i < _SKILL_NUM; ++i)
		{
			if (_skillConfigs[i] != null && _skillConfigs[i].inGroupCD == skillId)
			{
				_skillButtons[i].icon.image.material = null;
			}
		}

		if (skillId == GGlobal.skillCunbuID)
		{
			CDData cikeData = getSkillCDData(GGlobal.cikeCunDiID);
			CDData data = getSkillCDData(GGlobal.skillCunbuID);
			// The skillCunbuID ring on slot 1 starts only when cikeCunDiID has no remaining CD.
			// cdEnd starts the ring later, once cikeCunDiID ends.
			if (cikeData == null || cikeData.getLastTime() == 0)
			{
				startSpecialCD(1, data.getLastTime(), data.timeMax);
			}
		}
		else if (skillId == GGlobal.cikeCunDiID)
		{
			endSpecialCD(1);
		}
		else if (skillId == GGlobal.bombSkillID)
		{
			// The bomb uses zhadanrenDetonateTime for both the remaining and the total time, so
			// its ring starts full and drains.
			startSpecialCD(1, GGlobal.zhadanrenDetonateTime, GGlobal.zhadanrenDetonateTime);
		}
	}
	
	private void cdEnd(SEvent evt)
	{
		int skillId = (int)evt.data;
		
		if (skillId == GGlobal.cikeCunDiID)
		{
			CDData data = getSkillCDData(GGlobal.skillCunbuID);
			if (data != null && data.getLastTime() != 0)
			{
				startSpecialCD(1, data.getLastTime(), data.timeMax);
			}
		}
		else if (skillId == GGlobal.skillCunbuID)
		{
			endSpecialCD(1);
		}
	}

	private void startSpecialCD(int index, int leftTime, int maxDuration, bool isClockwise = false)
	{
		// A mask left completely full by an indefinite ring is reset before the new ring starts.
		if (_skillButtons[index].canUseCDMask.image.fillAmount == 1)
		{
			_skillButtons[index].canUseCDMask.image.fillAmount = 0;
		}

		if (_specialCDTweenIndexes[index] != -1)
		{
			Tween.normal.kill(_specialCDTweenIndexes[index]);
			_specialCDTweenIndexes[index] = -1;
		}

		_skillButtons[index].canUseCDBg.setActive(true);
		_skillButtons[index].canUseCDMask.setActive(true);

		// A maxDuration of -1 marks an indefinite state: the mask is set full with no tween, as
		// refreshCostView does for jianshengFengID.
		if (maxDuration != -1)
		{
			if (isClockwise)
			{
				// The clockwise form fills from the elapsed fraction up to 1. With 2000 left of
				// 8000, it starts at 0.75 and reaches 1.
				_specialCDTweenIndexes[index] = Tween.normal.create(1 - (float)leftTime / maxDuration, 1, leftTime, (float progress) =>
				{
					refreshSpecialSkillCD(index, progress);
				});
			}
			else
			{
				_specialCDTweenIndexes[index] = Tween.normal.create((float)leftTime / maxDuration, 0, leftTime, (float progress) =>
				{
					refreshSpecialSkillCD(index, progress);
				});
			}
		}
		else
		{
			_skillButtons[index].canUseCDMask.image.fillAmount = 1;
		}
	}

	private void endSpecialCD(int index)
	{
		if (_specialCDTweenIndexes[index] != -1)
		{
			Tween.normal.kill(_specialCDTweenIndexes[index]);
			_specialCDTweenIndexes[index] = -1;
		}
		// Hides the ring and zeroes its fill so a later start begins from an empty mask.
		_skillButtons[index].canUseCDBg.setActive(false);
		_skillButtons[index].canUseCDMask.setActive(false);
		_skillButtons[index].canUseCDMask.image.fillAmount = 0;
	}

	private void refreshSpecialSkillCD(int index, float progress)
	{
		_skillButtons[index].canUseCDMask.image.fillAmount = progress;
		// Reaching either end of the tween hides the ring, which covers both the draining and the
		// filling forms.
		if (progress == 0 || progress == 1)
		{
			_skillButtons[index].canUseCDBg.setActive(false);
			_skillButtons[index].canUseCDMask.setActive(false);
		}
	}
	private void unitAttributeChange(SEvent evt)
	{
		refreshCostView();
	}

	/** 刷新技能消耗显示(这里暂时只支持硬直) */
	private void refreshCostView()
	{
		// A slot is affordable only if every cost entry's attribute is at least its value. j stops
		// at the first shortfall, so j below the cost length means the skill is unaffordable.
		AttributeDataLogic attributes = GGameC.player.gcharacter.getCurrentCharacterUseLogic().getFightLogic().attribute;

		for (int i = 0; i < _SKILL_NUM; ++i)
		{
			if (_skillLevelConfigs[i] != null && _skillLevelConfigs[i].cost.Length > 0)
			{
				int j = 0;
				for (; j < _skillLevelConfigs[i].cost.Length; ++j)
				{
					int attributeType = SkillCostType.getCostAttributeType(_skillLevelConfigs[i].cost[j].key);
					if (attributes.getAttribute(attributeType) < _skillLevelConfigs[i].cost[j].value)
					{
						break;
					}
				}

				if (j < _skillLevelConfigs[i].cost.Length)
				{
					// jianshengFengID swaps icons instead of graying. When unaffordable, it shows
					// the jianshengKanID icon and clears slot 0's ring. When affordable, it shows
					// its own icon with an indefinite full ring on slot 0.
					if (_skillLevelConfigs[i].id == GGlobal.jianshengFengID)
					{
						//切剑顶成剑升空
						_skillButtons[i].icon.setSprite(LoadControl.getUnityObjectByType<Sprite>(SkillConfig.get(GGlobal.jianshengKanID).iconT));
						_skillButtons[i].icon.image.material = null;
						endSpecialCD(0);
					}
					else
					{
						_skillButtons[i].icon.image.material = LoadControl.getAsset<Material>(GGlobal.grayShaderMaterial);
					}
				}
				else
				{
					if (_skillLevelConfigs[i].id == GGlobal.jianshengFengID)
					{
						//切剑顶成剑升空
						_skillButtons[i].icon.setSprite(LoadControl.getUnityObjectByType<Sprite>(SkillConfig.get(GGlobal.jianshengFengID).iconT));
						startSpecialCD(0, -1, -1);
					}
					
					_skillButtons[i].icon.image.material = null;
				}
			}
		}
	}

	/** 技能触发特殊处理 */
	private void onUseSkill(SEvent evt)
	{
		if (_characterConfig == null)
		{
			return;
		}

		// Event data must be [skillId, level]; other shapes are ignored.
		int[] data = (int[])evt.data;
		if (data.Length != 2)
		{
			return;
		}

		int skillId = data[0];
		int level = data[1];

		if (skillId == GGlobal.bombSkillID)
		{
			//引爆
			for (int i = 0; i < _SKILL_NUM; ++i)
			{
				// Switches the bomb slot to the detonate icon and refreshes the CD so the detonate
				// button shows ready.
				if (_skillConfigs[i] != null && _skillConfigs[i].id == GGlobal.bombSkillID)
				{
					_skillButtons[i].icon.setSprite(LoadControl.getUnityObjectByType<Sprite>(GGlobal.detonateBombIcon));
					_isdetonateBomb = true;
					refreshCDData();
					break;
				}
			}
		}
		else if (skillId == GGlobal.houziDaNaoTianGongID)
		{
			// Uses the hero's remaining time for the current skill as the start and the level
			// config's lastTime as the full duration of the ring.
			int leftTime = _scene.hero.fight.currentSkillLastTime;

			for (int i = 0; i < _SKILL_NUM; ++i)
			{
				if (_skillLevelConfigs[i] != null && _skillLevelConfigs[i].id == skillId && leftTime > 0)
				{
					startSpecialCD(i, leftTime, _skillLevelConfigs[i].lastTime);
				}
			}
		}
	}

	private void checkBomb(SEvent evt)
	{
		// Only relevant for the zhadanrenID character, and only when the dead unit is under this
		// client's control.
		if (_characterConfig == null || _characterConfig.id != GGlobal.zhadanrenID)
		{
			return;
		}

		Unit unit = _scene.getUnit((int) evt.data);

		if (unit == null || !unit.isSelfControl())
		{
			return;
		}

		// If a bomb of ours remains, the button stays in detonate mode; otherwise the normal icon
		// is restored and its ring cleared.
		if (_scene.hasMyBomb())
		{
			//引爆
			for (int i = 0; i < _SKILL_NUM; ++i)
			{
				if (_skillConfigs[i] != null && _skillConfigs[i].id == GGlobal.bombSkillID)
				{
					_skillButtons[i].icon.setSprite(LoadControl.getUnityObjectByType<Sprite>(GGlobal.detonateBombIcon));
					_isdetonateBomb = true;
					break;
				}
			}
		}
		else
		{
			for (int i = 0; i < _SKILL_NUM; ++i)
			{
				if (_skillConfigs[i] != null && _skillConfigs[i].id == GGlobal.bombSkillID)
				{
					//取消炸弹
					_skillButtons[i].icon.setSprite(LoadControl.getUnityObjectByType<Sprite>(_skillConfigs[i].iconT));
					_isdetonateBomb = false;
					endSpecialCD(i);
					break;
				}
			}
		}

		// Recomputes the CD masks so the bomb slot reflects the new detonate flag.
		refreshCDData();
	}
}
