/*
 * Floating head display over a unit: name, rank icon, health bars and, for one special character,
 * a row of five ammo markers. showUnitHead stores the unit and its model height before opening;
 * onEnter fills everything, and callers then push updates through the public setters, which do
 * nothing until initialised or while hidden. refreshPos projects the point above the unit through
 * the main camera's viewport into UI camera space.
 */
using ShineEngine;
using UnityEngine;

public class GUnitHeadUI:GameUIBase
{
	const int ZIDAN_NUM=5;
	private UIModel_unitHeadUI _model;
	public GPlayer gme=GGameC.player;

	private Unit _unit;

	/// <summary>
	/// Index of the dark bar tween, killed before a new one starts and on exit.
	/// </summary>
	private int _tweenIndex;

	private RectTransform _transform;

	private float _unitHeight;

	/// <summary>
	/// Ammo marker images zd_0 to zd_4 in order, filled in init.
	/// </summary>
	private SList<UIImageFrameContainer> _zidanList;

	public GUnitHeadUI():base(GUIInstanceType.UnitHead)
	{

	}

	protected override UIModel createModel()
	{
		return _model=new UIModel_unitHeadUI();
	}

	protected override void registLogics()
	{
	}

	public void showUnitHead(Unit unit)
	{
		_unit=unit;
		_unitHeight=GModelConfig.getG(_unit.avatar.getModelID()).modelHeight;
		show();
	}

	public void setRedBlood(bool isRedBlood)
	{
		if(!inited || !isShow)
		{
			return;
		}
		_model.rootObject.bloodBar.disableAutoLoad();
		if(isRedBlood)
		{
			_model.rootObject.bloodBar.setFrame(1);
		}
		else
		{
			_model.rootObject.bloodBar.setFrame(0);
		}
	}

	public void setBloodProgress(float progress)
	{
		if(!inited || !isShow)
		{
			return;
		}
		_model.rootObject.bloodBar.imageFrameContainer.image.fillAmount=progress;
	}

	/// <summary>
	/// Unless immediate, the dark bar tweens from its current fill to the target over 1000 ms, so
	/// it trails the red bar after damage.
	/// </summary>
	public void setDarkBloodProgress(float progress, bool immediately=false)
	{
		if(!inited || !isShow)
		{
			return;
		}
		killBloodTween();
		if(immediately)
		{
			_model.rootObject.bloodDarkBar.image.fillAmount=progress;
		}
		else
		{
			_tweenIndex=Tween.normal.create(_model.rootObject.bloodDarkBar.image.fillAmount,progress,1000,onDarkTweenChange,null,0);
		}
	}

	public void setWhiteProgress(float progress)
	{
		if(!inited || !isShow)
		{
			return;
		}
		_model.rootObject.bloodWhite.image.fillAmount=progress;
	}

	/// <summary>
	/// Markers below num show frame 1 and the rest frame 0, e.g. 3 fills markers 0 to 2; any value
	/// of five or more lights all.
	/// </summary>
	public void setZiDanNum(int num)
	{
		if(!inited || !isShow)
		{
			return;
		}
		for(int i=0;i<ZIDAN_NUM;++i)
		{
			if(i<num)
			{
				_zidanList[i].setFrame(1);
			}
			else
			{
				_zidanList[i].setFrame(0);
			}
		}
	}

	public void refreshPos()
	{
		if(!inited || !isShow)
		{
			return;
		}
		Vector3 worldPos=_unit.pos.getPos().getVector();
		// Raising the point by model height puts the head above the unit rather than at its feet.
		worldPos.y+=_unitHeight;
		Vector3 pos=Camera.main.WorldToViewportPoint(worldPos);
		_transform.position=UIControl.getUICameraComponent().ViewportToWorldPoint(pos);
	}

	/// <summary>
	/// Temporary max HP is drawn as an extra white segment; if hp plus it exceeds max, the scale
	/// grows to fit. E.g. hp 80, temp 40, max 100 gives scale 120, red 0.67 and white 1.0.
	/// </summary>
	public void refreshBlood(bool immediately=false)
	{
		if(!inited || !isShow)
		{
			return;
		}
		float hp=_unit.fight.getAttributeLogic().getHp();
		float hpTemp=_unit.fight.getAttributeLogic().getAttribute(AttributeType.HpTempMax);
		float hpMax=_unit.fight.getAttributeLogic().getHpMax();
		if(hp+hpTemp>hpMax)
		{
			hpMax=hp+hpTemp;
		}
		setBloodProgress(hp/hpMax);
		setWhiteProgress((hp+hpTemp)/hpMax);
		setDarkBloodProgress(hp/hpMax,false);
	}

	protected override void init()
	{
		base.init();
		_transform=(RectTransform)_model.rootObject.gameObject.transform;
		_zidanList=new SList<UIImageFrameContainer>();
		for(int i=0;i<ZIDAN_NUM;++i)
		{
			_zidanList.add(_model.rootObject.heibangzidan.getChild<UIImageFrameContainer>("zd_"+i));
		}
	}

	protected override void dispose()
	{
		base.dispose();
		_transform=null;
	}

	protected override void onEnter()
	{
		base.onEnter();
		_model.rootObject.title.setString(this._unit.identity.getUnitName());
		if(_unit.type == UnitType.Character)
		{
			// The rank icon loads asynchronously for characters only; onLoadIcon looks the same
			// icon up again once loaded.
			LoadControl.loadOne(GMeleeScoreLevelConfig.getG(((GRoleShowData)this._unit.getUnitData().getCharacterIdentity().roleShowData).getShowLevel()).sIconT, onLoadIcon, -1);
		}
		// The hero gets bar frame 0, all other units the red frame 1.
		if(_unit.isHero)
		{
			setRedBlood(false);
		}
		else
		{
			setRedBlood(true);
		}
		refreshBlood();
		refreshPos();
		specialEnter();
	}

	protected override void onExit()
	{
		base.onExit();
		killBloodTween();
		_unit=null;
	}

	protected override void onResize()
	{
		base.onResize();
	}

	private void killBloodTween()
	{
		if(_tweenIndex!=-1)
		{
			Tween.normal.kill(_tweenIndex);
			_tweenIndex=-1;
		}
	}

	private void onDarkTweenChange(float value)
	{
		_model.rootObject.bloodDarkBar.image.fillAmount=value;
	}

	private void onLoadIcon()
	{
		// The load may finish after the head was hidden, when onExit has cleared _unit, so the
		// callback stops then.
		if(!isShow)
		{
			return;
		}
		this._model.rootObject.rankIcon.setSprite(LoadControl.getUnityObjectByType<Sprite>(GMeleeScoreLevelConfig.getG(((GRoleShowData)this._unit.getUnitData().getCharacterIdentity().roleShowData).getShowLevel()).sIconT));
	}

	private void specialEnter()
	{
		// Only the character whose ID equals GGlobal.heibanglaodaID shows ammo markers, seeded
		// from its HeiBangZiDan attribute.
		if(_unit.getUnitData().identity.type==UnitType.Character && _unit.getUnitData().getCharacterIdentity().id==GGlobal.heibanglaodaID)
		{
			_model.rootObject.heibangzidan.setActive(true);
			setZiDanNum(_unit.fight.getAttributeLogic().getAttribute(AttributeType.HeiBangZiDan));
		}
		else
		{
			_model.rootObject.heibangzidan.setActive(false);
		}
	}
}
