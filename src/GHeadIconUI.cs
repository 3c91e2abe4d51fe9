/*
 * Portrait picker showing a scrolling grid of every portrait. Locked portraits are drawn gray and
 * cannot be picked. Entries are built once in init and unlocked from the role's owned portrait
 * set, both on entry and whenever an AddPortrait event arrives. Entry also pre-selects the
 * portrait currently in use. Touching a grid cell checks that entry. Confirm returns to the player
 * info panel and sends the chosen portrait id when one is checked.
 */
using UnityEngine;
using ShineEngine;
using UnityEngine.EventSystems;

/// <summary>
/// 头像ui
/// </summary>
public class GHeadIconUI : GameUIBase
{
	private UIModel_headIconUI _model;
	/** 玩家数据 */
	public GPlayer gme=GGameC.player;
	
	/// <summary>
	/// One entry per portrait; index i holds portrait id i+1.
	/// </summary>
	private HeadIconUseData[] _datas;

	/// <summary>
	/// Index into _datas of the checked entry, -1 when none. It keeps its value between visits.
	/// </summary>
	private int _current_checked=-1;
	
	public GHeadIconUI() : base(GUIInstanceType.HeadIcon)
	{
	}
	
	protected override void registLogics()
	{
	}
	
	protected override UIModel createModel()
	{
		_model=new UIModel_headIconUI();
		return _model;
	}
	
	protected override void init()
	{
		base.init();

		// Example: with portraitNum 4 the ids are 1 to 4, all locked and unchecked until owned
		// portraits unlock them.
		_datas=new HeadIconUseData[GGlobal.portraitNum];
		for(int i=0;i<GGlobal.portraitNum;i++)
		{
			_datas[i]=new HeadIconUseData();
			_datas[i].id=i+1;
			_datas[i].isCheck=false;
			_datas[i].isLock=true;
		}

		_model.scrollHeadIcon.setDataAction(setGridData);
		_model.scrollHeadIcon.setGridTouchEndAction(setGridTouch);

		_model.scrollHeadIcon.setDataList(_datas);

		_model.btnSure.click=onClickSure;
		_model.grayBg.getPointer().onClick=()=>{GGameUI.headIcon.hide();GGameUI.playerInfo.show();};

		registPlayerEventListener(GGameEventType.AddPortrait,addPortrait);
	}

	private void addPortrait()
	{
		// Only ever unlocks. An entry missing from the set keeps its current lock state.
		IntSet portraits = GGameC.player.grole.getGPartData().portraits;

		for(int i=0;i<_datas.Length;i++)
		{
			if( portraits.contains( _datas[i].id ))
			{
				_datas[i].isLock=false;
			}
		}
		_model.scrollHeadIcon.refreshGridDatas();
	}

	private void onClickSure()
	{
		// The panel switches back before the check, so Confirm with nothing picked still returns
		// to player info.
		GGameUI.headIcon.hide();
		GGameUI.playerInfo.show();

		if(_current_checked==-1)
			return;

		new SelectPortraitRequest(_datas[_current_checked].id).send();
	}
	
	protected override void dispose()
	{
		base.dispose();
	}
	
	protected override void onEnter()
	{
		base.onEnter();

		IntSet portraits = GGameC.player.grole.getGPartData().portraits;

		for(int i=0;i<_datas.Length;i++)
		{
			if(portraits.contains( _datas[i].id ))
			{
				_datas[i].isLock=false;
			}
		}

		int portraitSelected = GGameC.player.grole.getGPartData().selectPortrait;

		// If the selected portrait id is not found, index 0 is used. When entry 0 is locked,
		// checkHeadIcon then leaves the current selection unchanged.
		int checkDataIndex=0;
		for(int i=0;i<_datas.Length;i++)
		{
			if(_datas[i].id == portraitSelected)
			{
				checkDataIndex = i;
				break;
			}
		}


		checkHeadIcon(checkDataIndex);

		// Resets the grid after the lock and check flags are updated, so every cell redraws with
		// current state.
		_model.scrollHeadIcon.resetGridDatas();

	}

	/// <summary>
	/// index is the on-screen grid cell and dataIndex is the entry it shows. A locked icon gets the
	/// gray material. An unlocked one has its material set to null.
	/// </summary>
	private void setGridData(int index , int dataIndex)
	{
		Sprite itemSprite = LoadControl.getUnityObjectByType<Sprite>(GPortraitConfig.getG(_datas[dataIndex].id).iconT);

		UIElement_headIcon u=_model.scrollHeadIcon.getGrid(index);
		u.icon.image.overrideSprite = itemSprite;
		u.check.gameObject.SetActive(_datas[dataIndex].isCheck);
		if(_datas[dataIndex].isLock)
		{
			u.icon.image.material=LoadControl.getAsset<Material>(GGlobal.grayShaderMaterial);
		}
		else
		{
			u.icon.image.material=null;
		}
	}

	private void checkHeadIcon(int dataIndex)
	{
		// Re-picking the same entry or picking a locked entry changes nothing and causes no
		// refresh.
		if(_current_checked == dataIndex)
		{
			return;
		}

		if(_datas[dataIndex].isLock)
		{
			return;
		}

		if(_current_checked!=-1)
		{
			_datas[_current_checked].isCheck=false;
		}

		_datas[dataIndex].isCheck=true;

		_current_checked=dataIndex;

		_model.scrollHeadIcon.refreshGridDatas();

	}

	private void setGridTouch(int index,PointerEventData eventData)
	{
		UIElement_headIcon u=_model.scrollHeadIcon.getGrid(index);
		// Acts only when the release point is still inside that cell's rectangle as seen by the UI
		// camera, so a touch released outside the cell selects nothing.
		if (RectTransformUtility.RectangleContainsScreenPoint(u.gameObject.transform as RectTransform, eventData.position, UIControl.getUICameraComponent()))
		{
			checkHeadIcon(_model.scrollHeadIcon.getGridDataIndex(index));
		}
	}

	protected override void onExit()
	{
		base.onExit();
	}
	
	protected override void onResize()
	{
		base.onResize();
	}

	private class HeadIconUseData
	{
		public int id;
		public bool isCheck;
		public bool isLock;

	}
}
