/*
 * Shows the character book as a grid of config entries that five tabs filter by fight type. init
 * binds the grid's data, render and touch callbacks and records the tabs' prefab x position.
 * onEnter shows the top bar and reapplies the remembered tab through changeToTab, which rebuilds
 * the grid data and marks the chosen tab by shifting it 40 units right. _currentSelectTabType
 * carries the choice across closes and reopens. onSetData draws each grid's colour, art, type icon
 * and lock state, and a touch that ends inside a grid opens the skill view.
 */
using ShineEngine;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

/** 战士UI */
public class GCharacterUI:GameUIBase
{
    //UI
    private UIModel_characterUI _model;
    /** 玩家 */
    public GPlayer gme = GGameC.player;
    /// <summary>
    /// Local x of tabAll as placed in the prefab, read once in init before any tab moves; every tab
    /// is positioned relative to it.
    /// </summary>
    private float _tabPositionXInPrefab;

    /// <summary>
    /// -1 means no tab has been applied yet, which onEnter uses to tell a first opening from a
    /// reopening; otherwise it holds a GCharacterFightType value.
    /// </summary>
    private int _currentSelectTabType = -1;
    
    public GCharacterUI():base(GUIInstanceType.Character)
    { 
    }

    protected override void registLogics()
    {
        
    }


    protected override UIModel createModel()
    {
        return _model = new UIModel_characterUI();
    }

    protected override void init()
    {
        base.init();

        // The grid starts with every book entry; changeToTab replaces this list each time the UI
        // is entered.
        _model.characterPage.setDataList(GCharacterBookConfig.getGDic());
        _model.characterPage.setDataAction(onSetData);
        _model.characterPage.setGridTouchEndAction(onClickGrid);

        _model.tabs.tabAll.click = () => onClickTab(GCharacterFightType.All);
        _model.tabs.tabWarrior.click = () => onClickTab(GCharacterFightType.Warrior);
        _model.tabs.tabAssassin.click = () => onClickTab(GCharacterFightType.Assassin);
        _model.tabs.tabArcher.click = () => onClickTab(GCharacterFightType.Archer);
        _model.tabs.tabTank.click = () => onClickTab(GCharacterFightType.Tank);

        _tabPositionXInPrefab = _model.tabs.tabAll.gameObject.transform.localPosition.x;


    }

    protected override void dispose()
    {
        base.dispose();
    }
    protected override void onEnter()
    {
        base.onEnter();
        
        // On first opening, changeToTab(-1, All) unselects nothing, since getTabsByType(-1) is
        // empty, and selects all five tabs; on reopening it moves every tab back to the baseline
        // and then selects the remembered one.
        GGameUI.topBar.showTopBar(TextConfig.getValue(GTextEnum.Character),this,GGameUI.main,true,false,false,true);
        
        //刷新灰色的状态
        _model.characterPage.resetGridDatas();
        
        //设置默认选择全部
        if (_currentSelectTabType == -1)
        {
            //刚打开的时候
            changeToTab(-1,GCharacterFightType.All);
        }else
        {
            //已经打开过UI再打开
            changeToTab(GCharacterFightType.All ,_currentSelectTabType);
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

    public void showAllTab()
    {
        // Forcing All makes onEnter call changeToTab(All, All), which moves all five tabs back and
        // then shifts all of them again.
        _currentSelectTabType = GCharacterFightType.All;
        show();
    }
    
    private void onSetData(int index,int dataIndex)
    {
        GCharacterBookConfig config=(GCharacterBookConfig)_model.characterPage.getGridData(index);
        GCharacterConfig characterConfig=GCharacterConfig.getG(config.characterId);
        UIElement_roleGrid grid = _model.characterPage.getGrid(index);

        // bgColor holds 0–255 channel values scaled to Unity's 0–1 range, e.g. {255, 128, 0}
        // becomes (1, 0.502, 0).
        grid.bg.image.color=new Color(config.bgColor[0]/255f,config.bgColor[1]/255f,config.bgColor[2]/255f);
        grid.img.setSprite(LoadControl.getUnityObjectByType<Sprite>(config.sourceT));
        grid.nameTxt.setString(characterConfig.name);
        
        GCharacterFightTypeConfig fightTypeConfig = GCharacterFightTypeConfig.getG(config.characterFightType);
        if (string.IsNullOrEmpty(fightTypeConfig.icon))
        {
            grid.typeIcon.gameObject.SetActive(false);
            grid.typeIconBg.gameObject.SetActive(false);
        }else

        {
            grid.typeIcon.gameObject.SetActive(true);
            grid.typeIconBg.gameObject.SetActive(true);
            
            Sprite typeIconSprite = LoadControl.getUnityObjectByType<Sprite>(fightTypeConfig.iconT);
            grid.typeIcon.image.overrideSprite = typeIconSprite;

            Sprite typeIconBgSprite = LoadControl.getUnityObjectByType<Sprite>(fightTypeConfig.iconBgT);
            grid.typeIconBg.image.overrideSprite = typeIconBgSprite;
        }

        grid.txtUnlockLevel.setString("" + characterConfig.buyLevel);
        
        // Lock overlay and level text are hidden when the character is owned, or when it is
        // buyable and the role level is at least buyLevel, e.g. buyLevel 10 with level 12.
        bool characterIsAlreadyUnlocked = gme.gcharacter.getGPartData().characters.contains(config.characterId);
        bool characterCanBeUnlocked = characterConfig.canBuy && (GGameC.player.grole.level >= characterConfig.buyLevel);


        //解锁等级
        if (characterIsAlreadyUnlocked || characterCanBeUnlocked)
        {
            grid.txtUnlockLevel.gameObject.SetActive(false);
            grid.lockBg.gameObject.SetActive(false);
        }else
        {
            grid.txtUnlockLevel.gameObject.SetActive(true);
            grid.lockBg.gameObject.SetActive(true);
        }
        
        // Greying depends on ownership alone, so a buyable character that is not yet owned shows
        // no lock but is still drawn grey.
        if (GGameC.player.gcharacter.getGPartData().characters.contains(config.characterId))
        {
            //已经解锁
            grid.img.image.material = null;
        }else
        {
            //置灰
            grid.img.image.material = LoadControl.getAsset<Material>(GGlobal.grayShaderMaterial);
        }
    }

    private void onClickGrid(int index, PointerEventData pointerEventData)
    {
        // Runs on touch end; requiring the pointer to still be inside this grid's rect, measured
        // with the UI camera, keeps a drag that ends elsewhere from opening the skill view.
        UIElement_roleGrid grid = _model.characterPage.getGrid(index);
        if (grid != null)
        {
            if (RectTransformUtility.RectangleContainsScreenPoint(
                (RectTransform) grid.gameObject.transform,
                pointerEventData.position,
                UIControl.getUICameraComponent()))
            {
                GGameUI.topBar.hide();
                hide();
                GCharacterBookConfig config=(GCharacterBookConfig)_model.characterPage.getGridData(index);
                GGameUI.skill.showCharacterSkill(config.characterId);
            }
        }
    }

    private void onClickTab(int type)
    {
        // Clicking the active tab returns early, so the grid is not rebuilt.
        if (_currentSelectTabType == type)
        {
            return;
        }
        changeToTab(_currentSelectTabType, type);
    }

    private void changeToTab(int fromType, int toType)
    {
        // All copies every config; any other type keeps only configs with that characterFightType,
        // and a type with no matches leaves the grid empty.
        GCharacterBookConfig[] configs = GCharacterBookConfig.getGDic();
        SList<GCharacterBookConfig> selectConfigs=new SList<GCharacterBookConfig>();
        if (toType == GCharacterFightType.All)
        {
            foreach (GCharacterBookConfig config in configs)
            {
                selectConfigs.Add(config);
            }
        }else
        {
            foreach (GCharacterBookConfig config in configs)
            {
                if (config.characterFightType != toType)
                {
                    continue;
                }
                selectConfigs.Add(config);
            }
        }
        
        // Data must be set before resetGridDatas so the grids redraw through onSetData from the
        // filtered list.
        _model.characterPage.setDataList(selectConfigs.ToArray());
        
        //刷新灰色的状态
        _model.characterPage.resetGridDatas();

        // Unselecting before selecting matters when the previous type is All: every tab returns to
        // the baseline first, then only the target's tab is shifted.
        SList<UIButton> fromUIButtonLists = getTabsByType(fromType);
        SList<UIButton> toUIButtonLists = getTabsByType(toType);
        foreach (UIButton fromTab in fromUIButtonLists)
        {
            tabUnselect(fromTab);
        }

        foreach (UIButton toTab in toUIButtonLists)
        {
            tabSelect(toTab);
        }
        _currentSelectTabType = toType;
    }

    /// <summary>
    /// Ignores anything that is not a UIButton; every selected tab gets the same x, the tabAll
    /// prefab x plus 40.
    /// </summary>
    private void tabSelect(object tabGameObject)
    {
        if (!(tabGameObject is UIButton))
        {
            return;
        }
        UIButton uiButton = (UIButton) tabGameObject;
        Vector3 vector3 = uiButton.gameObject.transform.localPosition;
        vector3.x = _tabPositionXInPrefab + 40;
        uiButton.gameObject.transform.localPosition = vector3;
    }
    
    private void tabUnselect(object tabGameObject)
    {
        if (!(tabGameObject is UIButton))
        {
            return;
        }
        UIButton uiButton = (UIButton) tabGameObject;
        Vector3 vector3 = uiButton.gameObject.transform.localPosition;
        vector3.x = _tabPositionXInPrefab;
        uiButton.gameObject.transform.localPosition = vector3;
    }

    /// <summary>
    /// All maps to all five tabs, each specific type to its own tab, and any other value such as -1
    /// to an empty list.
    /// </summary>
    private SList<UIButton> getTabsByType(int type)
    {
        SList<UIButton> resultList=new SList<UIButton>();
        switch (type)
        {
            case GCharacterFightType.All: 
                resultList.Add(_model.tabs.tabAll);
                resultList.Add(_model.tabs.tabWarrior);
                resultList.Add(_model.tabs.tabAssassin);
                resultList.Add(_model.tabs.tabArcher);
                resultList.Add(_model.tabs.tabTank);
                break;
            case GCharacterFightType.Warrior: 
                resultList.Add(_model.tabs.tabWarrior);
                break;
            case GCharacterFightType.Assassin: 
                resultList.Add(_model.tabs.tabAssassin);
                break;
            case GCharacterFightType.Archer: 
                resultList.Add(_model.tabs.tabArcher);
                break;
            case GCharacterFightType.Tank: 
                resultList.Add(_model.tabs.tabTank);
                break;
        }

        return resultList;
    }
}
