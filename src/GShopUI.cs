/*
 * Shows a shop grid of charge, box and lottery item configs, filtered by four tabs. Tab clicks go
 * through onClickTab to changeToTab, which rebuilds the grid's data list for the chosen tab and
 * shifts tab buttons to mark the selection. The grid calls onSetData for each cell, which fills
 * the name, description and shop icon from whichever config type the cell holds.
 * _currentSelectTabType remembers the tab across visits and starts at -1 for none.
 */
using System.Linq;
using UnityEngine;
using System;
using ShineEngine;

/// <summary>
/// These are the tab ids; All lists every category rather than one of its own.
/// </summary>
class ShopTabType
{
    public const int Diamond = 0;
    public const int Box = 1;
    public const int Gift = 2;
    public const int All = 3;
}

public class GShopUI:GameUIBase
{
	private UIModel_shopUI _model;

    /// <summary>
    /// A value of -1 means no tab has been selected yet, which onEnter checks.
    /// </summary>
    private int _currentSelectTabType = -1;
    /// <summary>
    /// This is read from tabAll only and used as the resting x of every tab. A selected tab sits 40
    /// to the right, so 100 becomes 140.
    /// </summary>
    private float _tabPositionXInPrefab;

	public GPlayer gme = GGameC.player;

	public GShopUI():base(GUIInstanceType.Shop)
	{

	}

	protected override void registLogics()
	{
	}

	protected override UIModel createModel()
	{
		return _model = new UIModel_shopUI();
	}

	protected override void init()
	{
		base.init();

		_model.tabs.tabAll.click = () =>
        {
            onClickTab(ShopTabType.All);
        };

        _model.tabs.tabDiamond.click = () =>
        {
            onClickTab(ShopTabType.Diamond);
        };

        _model.tabs.tabBox.click = () =>
        {
            onClickTab(ShopTabType.Box);
        };

        _model.tabs.tabGift.click = () =>
        {
            onClickTab(ShopTabType.Gift);
        };

        _tabPositionXInPrefab = _model.tabs.tabAll.gameObject.transform.localPosition.x;

        // This matches the All tab's list: each category's configs reversed, charge first, then
        // boxes, then lottery items.
        var dataSourceList = new SList<object>();
        dataSourceList.AddRange(GChargeConfig.getGDic().Reverse().ToArray());
        dataSourceList.AddRange(GBoxConfig.getGDic().Reverse().ToArray());
        dataSourceList.AddRange(GLotteryStuffConfig.getGDic().Reverse().ToArray());

        _model.elements.setDataAction(onSetData);
        _model.elements.setDataList(dataSourceList.ToArray());
    }

	protected override void dispose()
	{
		base.dispose();
	}


    private void onSetData(int index, int dataIndex)
    {
        var element = _model.elements.getGrid(index);
        var data = _model.elements.getGridData(index);
        
        // Each branch casts by runtime type and reads the same three fields; any other data leaves
        // the cell as it was.
        if(data is GChargeConfig)
        {
            var chargeConfig = (GChargeConfig)data;
            element.txtDescription.setString(chargeConfig.description);
            element.txtName.setString(chargeConfig.name);
            var iconTexture = LoadControl.getUnityObjectByType<Sprite>(chargeConfig.iconInShopT);
            element.imgIcon.image.overrideSprite = iconTexture;
        }
        else if(data is GBoxConfig)
        {
            var boxConfig = (GBoxConfig)data;
            element.txtDescription.setString(boxConfig.description);
            element.txtName.setString(boxConfig.name);
            var iconTexture = LoadControl.getUnityObjectByType<Sprite>(boxConfig.iconInShopT);
            element.imgIcon.image.overrideSprite = iconTexture;
        }
        else if(data is GLotteryStuffConfig)
        {
            var lotteryConfig = (GLotteryStuffConfig)data;
            element.txtDescription.setString(lotteryConfig.description);
            element.txtName.setString(lotteryConfig.name);
            var iconTexture = LoadControl.getUnityObjectByType<Sprite>(lotteryConfig.iconInShopT);
            element.imgIcon.image.overrideSprite = iconTexture;
        }
    }
    
	protected override void onEnter()
	{
        base.onEnter();
        
        GGameUI.topBar.showTopBar(TextConfig.getValue(GTextEnum.Character), this, GGameUI.main, true, true, false, true);

        // The first visit selects All from -1, which has no tabs to reset. Later visits reset all
        // four tabs and then reselect the remembered one.
        if(_currentSelectTabType == -1)
        {
            changeToTab(-1, ShopTabType.All);
        }
        else
        {
            changeToTab(ShopTabType.All, _currentSelectTabType);    
        }

        _model.elements.resetGridDatas();
	}

	protected override void onExit()
	{
        base.onExit();
	}

	protected override void onResize()
	{
        base.onResize();
	}

    private void onClickTab(int type)
    {
        // Clicking the current tab again does nothing, so the list is not rebuilt.
        if(_currentSelectTabType == type)
        {
            return;
        }

        changeToTab(_currentSelectTabType, type);
    }

    private void changeToTab(int fromType, int toType)
    {
        var dataSourceList = new SList<object>();

		// An unknown toType leaves the list empty, so the grid shows nothing.
		switch(toType)
		{
			case ShopTabType.All:
			{
				dataSourceList.AddRange(GChargeConfig.getGDic().Reverse().ToArray());
				dataSourceList.AddRange(GBoxConfig.getGDic().Reverse().ToArray());
				dataSourceList.AddRange(GLotteryStuffConfig.getGDic().Reverse().ToArray());

				break;
			}

			case ShopTabType.Diamond:
			{
				dataSourceList.AddRange(GChargeConfig.getGDic().Reverse().ToArray());

				break;
			}

			case ShopTabType.Box:
			{
				dataSourceList.AddRange(GBoxConfig.getGDic().Reverse().ToArray());

				break;
			}

			case ShopTabType.Gift:
			{
				dataSourceList.AddRange(GLotteryStuffConfig.getGDic().Reverse().ToArray());

				break;
			}
		}

		_model.elements.setDataList(dataSourceList.ToArray());
        _model.elements.resetGridDatas();

        // The from-tabs are reset before the to-tabs are shifted, so a tab in both lists ends up
        // selected. Selecting All shifts all four tabs.
        var fromTypeBuyBtn = getTabsByType(fromType);
        var toTypeBuyBtn = getTabsByType(toType);

        foreach(var btn in fromTypeBuyBtn)
        {
            tabUnselect(btn);
        }

        foreach(var btn in toTypeBuyBtn)
        {
            tabSelect(btn);
        }

		_currentSelectTabType = toType;
    }

    //---------------------------------------- 其他 -------------------------------------

    private void tabSelect(object tabGameObject)
    {
        // Arguments that are not buttons are ignored.
        if(!(tabGameObject is UIButton))
        {
            return;
        }
        
        var button = (UIButton)tabGameObject;
        var position = button.gameObject.transform.localPosition;
        position.x = _tabPositionXInPrefab + 40;
        button.gameObject.transform.localPosition = position;
    }

    private void tabUnselect(object tabGameObject)
    {
        if(!(tabGameObject is UIButton))
        {
            return;
        }

        var button = (UIButton)tabGameObject;
        var position = button.gameObject.transform.localPosition;
        position.x = _tabPositionXInPrefab;
        button.gameObject.transform.localPosition = position;
    }

    private SList<UIButton> getTabsByType(int type)
    {
        var list = new SList<UIButton>();

		// For All every tab is returned; an unknown type such as -1 returns an empty list.
		switch(type)
        {
			case ShopTabType.All:
			{
				list.Add(_model.tabs.tabAll);
				list.Add(_model.tabs.tabDiamond);
				list.Add(_model.tabs.tabBox);
				list.Add(_model.tabs.tabGift);

				break;
			}

			case ShopTabType.Diamond:
			{
				list.Add(_model.tabs.tabDiamond);

				break;
			}

			case ShopTabType.Box:
			{
				list.Add(_model.tabs.tabBox);

				break;
			}

			case ShopTabType.Gift:
			{
				list.Add(_model.tabs.tabGift);

				break;
			}
		}

        return list;
    }
}
