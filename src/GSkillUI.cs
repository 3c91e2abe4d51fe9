/*
 * Character skill panel. showCharacterSkill stores the character id. onEnter loads the portrait
 * and body Spine animations, fills the stat bars and buy panel, then lays talents into grids
 * innate_0–9 and skills into grids skill_0–3. Clicking a grid opens it; its add and delete buttons
 * stage talent levels locally, checked against the skill point balance. When the grid closes,
 * staged levels are sent as one LearnTalentRequest per level, whether the close comes from opening
 * another grid, clicking elsewhere or leaving the panel. RefreshTalent and AddNewCharacter events
 * rebuild the grids.
 */
using ShineEngine;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 角色技能面板
/// </summary>
public class GSkillUI : GameUIBase
{
    private UIModel_skillUI _model;
    public GPlayer gme=GGameC.player;

    /// <summary>
    /// Active skills occupy skill_0 and skill_1; tier-completion passives start at skill_2.
    /// </summary>
    private const int C_ACTIVETE_SKILL_COUNT = 2;

    private int _characterId;

    /// <summary>
    /// Logic names are the assets onEnter wants shown; show names are the assets last applied. The
    /// reflush methods skip all work when the two match.
    /// </summary>
    private string _paintCurrentShowName;
    private string _paintCurrentLogicName;
    private string _characterCurrentShowName;
    private string _characterCurrentLogicName;
    
    /// <summary>
    /// Grid whose detail and upgrade buttons are open, null when none is open.
    /// </summary>
    private UIElement_skillGrid _currentOpenGrid;
    /// <summary>
    /// Only setTalentInfo adds entries, so only talent grids appear here; add, delete and request
    /// sending do nothing on skill grids.
    /// </summary>
    private SMap<UIElement_skillGrid, GTalentConfig> _gridConfigMap = new SMap<UIElement_skillGrid, GTalentConfig>();

    /// <summary>
    /// Skill points and levels staged on the open grid and not yet sent; gridClose sends and resets
    /// them.
    /// </summary>
    private int _tempCostSp;
    private int _tempUpgradeLevel;

    /// <summary>
    /// Captured once in init, so the per-character offset in onEnter always starts from the prefab
    /// position and does not add up over visits.
    /// </summary>
    private Vector2 _characterPositionInPrefab; 

    public GSkillUI() : base(GUIInstanceType.Skill)
    {
       
    }
    protected override void registLogics()
    {
    }

    protected override UIModel createModel()
    {
        return _model = new UIModel_skillUI();
    }
    
    public void showCharacterSkill(int characterId)
    {
        _characterId = characterId;
        show();
    }

    protected override void init()
    {
        base.init();

        for (int i = 0; i < 10; ++i)
        {
            var talentGrid = _model.skillContent.getChild<UIElement_skillGrid>("innate_" + i);
            // Each iteration declares its own grid variable, so each lambda passes the grid it was
            // created for.
            talentGrid.iconBg.getPointer().onClick = () => { onClickGrid(talentGrid); };
            talentGrid.selectUp.addBt.click = onClickAdd;
            talentGrid.selectUp.delBt.click = onClickDel;
        }

        for (int i = 0; i < 4; ++i)
        {
            var skillGrid = _model.skillContent.getChild<UIElement_skillGrid>("skill_" + i);
            skillGrid.iconBg.getPointer().onClick = () => { onClickGrid(skillGrid); };
            skillGrid.selectUp.addBt.click = onClickAdd;
            skillGrid.selectUp.delBt.click = onClickDel;
        }

        _model.imgClick.getPointer().onClick = onClickOther;
        _model.buyRoleObj.btnBuy.getPointer().onClick = onClickBuy;
        _model.buyRoleObj.btnUnlock.getPointer().onClick = onClickUnlock;

        _characterPositionInPrefab = _model.heroContent.characterAnimation.gameObject.transform.localPosition;

        registPlayerEventListener(GGameEventType.RefreshTalent, reflushShowSkillInfo);

        me.addEventListener(GGameEventType.AddNewCharacter, onBuyCharacterFinish); //购买完成后
        
        _model.btnTrain.setActive(false);
    }

    protected override void dispose()
    {
        base.dispose();
    }

    private void onClickAdd()
    {
        // The button is ignored on grids not in the map, and when no grid is open.
        if (!_gridConfigMap.ContainsKey(_currentOpenGrid))
        {
            return;
        }

        var isGot = gme.gcharacter.getGPartData().characters.contains(_characterId);
        if (!isGot)
        {
            return;
        }

        var talentConfig = _gridConfigMap[_currentOpenGrid];
        // Target level of the next point: saved rank + 1 + levels already staged. Example: rank 2
        // with 1 staged gives 4; if levelMax is 3, the max tip is shown.
        var curLevel = gme.gcharacter.getGPartData().characters[_characterId].talents[talentConfig.id] + 1 + _tempUpgradeLevel;
        if (curLevel > talentConfig.levelMax)
        {
            GGameUI.getTip().showWithString(TextConfig.getValue(GTextEnum.SkillAlreadyMax));
            return;
        }
        
        var levelConfig = GTalentLevelConfig.getG(talentConfig.id, curLevel);

        var spNum = gme.role.getPartData().currencies[GCurrencyType.SkillPoint];
        // The balance must cover every staged cost plus this one. Example: 10 points with 3 staged
        // and a cost of 5 leaves 2 and passes; a cost of 8 would leave -1 and fails.
        if (spNum - (_tempCostSp + levelConfig.cost) < 0)
        {
            GGameUI.getTip().showWithString(TextConfig.getValue(GTextEnum.SkillPointNotEnough));
            return;
        }

        _tempCostSp += levelConfig.cost;
        _tempUpgradeLevel++;

        if (_tempUpgradeLevel > 0)
        {
            _currentOpenGrid.selectUp.delBt.setActive(true);
        }
        
        // Shows the balance minus the staged cost in both the panel and the top bar.
        _model.skillContent.spNum.setString("" + (spNum - _tempCostSp));
        GGameUI.topBar.setSpString("" + (spNum - _tempCostSp));
        _currentOpenGrid.numTxt.setString("" + curLevel + "/" + talentConfig.levelMax);
    }

    private void onClickDel()
    {
        if (!_gridConfigMap.ContainsKey(_currentOpenGrid))
        {
            return;
        }

        if (_tempUpgradeLevel == 0)
        {
            GGameUI.getTip().showWithString(TextConfig.getValue(GTextEnum.CanNotDelTalentLevel));
            return;
        }

        var talentConfig = _gridConfigMap[_currentOpenGrid];
        // Highest staged level, whose cost is refunded. Example: rank 2 with 2 staged refunds the
        // cost of level 4 and shows 3/max.
        var curLevel = gme.gcharacter.getGPartData().characters[_characterId].talents[talentConfig.id] + _tempUpgradeLevel;
        var levelConfig = GTalentLevelConfig.getG(talentConfig.id, curLevel);

        _tempCostSp -= levelConfig.cost;
        _tempUpgradeLevel--;

        if (_tempUpgradeLevel == 0)
        {
            _currentOpenGrid.selectUp.delBt.setActive(false);
        }

        var spNum = gme.role.getPartData().currencies[GCurrencyType.SkillPoint];
        _model.skillContent.spNum.setString("" + (spNum - _tempCostSp));
        GGameUI.topBar.setSpString("" + (spNum - _tempCostSp));
        _currentOpenGrid.numTxt.setString("" + (curLevel - 1) + "/" + talentConfig.levelMax);
    }

    private void onClickBuy()
    {
        var config = GCharacterConfig.getG(_characterId);
        var money = gme.role.getPartData().currencies[GCurrencyType.SkillPoint];
        // The price is checked against the skill point balance. The purchase result arrives
        // through the AddNewCharacter event, which onBuyCharacterFinish handles.
        if (config.price > money)
        {
            GGameUI.getTip().showWithString(TextConfig.getValue(GTextEnum.SkillPointNotEnough));
            return;
        }

        var request = new BuyOneHeroRequest(_characterId);
        request.send();
    }

    private void onBuyCharacterFinish(SEvent evt)
    {
        bool isSuccess = false;
        // The event is acted on only once this character appears among the owned ones; events for
        // other characters fall through.
        GGameC.player.gcharacter.getGPartData().characters.forEachValue((data) =>
        {
            if (data.id == _characterId)
            {
                isSuccess = true;
            }
        });

        if (!isSuccess)
        {
            return;
        }

        GGameUI.getTip().showWithString(TextConfig.getValue(GTextEnum.BuyHeroSuccess));
        _model.buyRoleObj.setActive(false);
        // Grids and the map are reset so the talents are rebuilt with the owned state: ranks, gray
        // material and upgrade buttons.
        closeAllGride();
        _gridConfigMap.clear();
        reflushShowSkillInfo();
    }

    private void onClickUnlock()
    {
        GGameUI.getTip().showWithString(TextConfig.getValue(GTextEnum.HeroUnlock));
    }

    protected override void onEnter()
    {
        base.onEnter();
        GGameUI.topBar.showTopBar(TextConfig.getValue(GTextEnum.Skill), this, GGameUI.character, true,false);
        
        var config = GCharacterConfig.getG(_characterId);

        // The assignment stores the wanted asset name before testing it. The load callback applies
        // the asset only if the panel is still shown and the asset differs from the one on screen.
        if (!string.IsNullOrEmpty(_paintCurrentLogicName = config.paintAnimation))
        {
            LoadControl.loadOne(config.paintAnimationT, () =>
            {
                reflushPaintSkeletonAsset("animation");
            });
        }

        if (!string.IsNullOrEmpty(_characterCurrentLogicName = config.characterAnimation))
        {
            LoadControl.loadOne(config.characterAnimationT, () =>
            {
                var offset = new Vector2(config.characterOffset.key, config.characterOffset.value);
                var pos = _characterPositionInPrefab + offset;
                _model.heroContent.characterAnimation.gameObject.transform.localPosition = pos;
                // Offset and scale come from the character config.
                _model.heroContent.characterAnimation.gameObject.transform.localScale = Vector3.one*config.characterScale;
                reflushCharacterSkeletonAsset(MotionConfig.get(MotionType.Idle).useName,config.paintAnimationSkin); //这儿 角色身上要换肤的话，皮肤的名字要填到配置里面
            });
        }

        // Bars are set only when the config lists exactly four values, read in the order of the
        // hp, atk, def and spd bars.
        if (config.attribute.Length == 4)
        {
            _model.heroContent.hpBar.image.fillAmount = config.attribute[0];
            _model.heroContent.atkBar.image.fillAmount = config.attribute[1];
            _model.heroContent.defBar.image.fillAmount = config.attribute[2];
            _model.heroContent.spdBar.image.fillAmount = config.attribute[3];
        }

        //已拥有的 || 不能购买的
        var isGot = gme.gcharacter.getGPartData().characters.contains(_characterId);
        var isCanBuy = config.canBuy;

        _model.buyRoleObj.btnBuy.setTextString("" + config.price);
        
        // The buy panel shows only for characters that are unowned and buyable. Below the required
        // player level, the price button is swapped for an unlock button showing that level.
        if (!isGot && isCanBuy)
        {
            _model.buyRoleObj.setActive(true);

            //是否满足等级
            if (GGameC.player.grole.level < config.buyLevel)
            {
                _model.buyRoleObj.btnBuy.setActive(false);
                _model.buyRoleObj.btnUnlock.setActive(true);
                _model.buyRoleObj.btnUnlock.setTextString(string.Format(TextConfig.getValue(GTextEnum.LevelToUnlock),config.buyLevel));
            }
            else
            {
                _model.buyRoleObj.btnBuy.setActive(true);
                _model.buyRoleObj.btnUnlock.setActive(false);
            }
        }
        else
        {
            _model.buyRoleObj.setActive(false);
        }

        // All grids are closed and the map cleared before refreshing, so staged state and grid
        // bindings from an earlier character do not carry over.
        closeAllGride();
        _gridConfigMap.clear();
        reflushShowSkillInfo();
    }

    private void closeAllGride()
    {
        _currentOpenGrid = null;
        // Every gridClose call also resets the staged counters.
        for (int i = 0; i < 10; ++i)
        {
            var talentGrid = _model.skillContent.getChild<UIElement_skillGrid>("innate_" + i);
            gridClose(talentGrid);
        }

        for (int i = 0; i < 4; ++i)
        {
            var skillGrid = _model.skillContent.getChild<UIElement_skillGrid>("skill_" + i);
            gridClose(skillGrid);
        }
    }

    private void reflushShowSkillInfo()
    {
        var spNum = gme.role.getPartData().currencies[GCurrencyType.SkillPoint];
        _model.skillContent.spNum.setString("" + spNum);
        
        int index = 0;
        int activeSkillIndex = C_ACTIVETE_SKILL_COUNT;
        // Tiers 1 to 3 fill the innate grids in order, with the index continuing across tiers.
        // Example: tiers of 3, 3 and 4 talents use innate_0–2, 3–5 and 6–9. Each tier's
        // completeTalent goes to the next free skill grid, starting at skill_2.
        for (int i = 0; i < 3; ++i)
        {
            var ranks = GTalentRankConfig.getG(_characterId, i + 1);
            foreach (var tId in ranks.talents)
            {
                var tConfig = GTalentConfig.getG(tId);
                var grid = _model.skillContent.getChild<UIElement_skillGrid>("innate_" + index);
                setTalentInfo(grid, tConfig);
                index++;
            }

            if (ranks.completeTalent != null)
            {
                var tConfig = GTalentConfig.getG(ranks.completeTalent.key);
                var grid = _model.skillContent.getChild<UIElement_skillGrid>("skill_" + activeSkillIndex);
                if (tConfig != null && grid != null)
                {
                    setPassiveInfo(grid, tConfig);
                    activeSkillIndex++;
                }
            }
        }

        //设置主动技能
        var characterConfig = GCharacterConfig.getG(_characterId);
        var skills = FightUnitLevelConfig.get(characterConfig.fightUnitID, 1).skills;
        // skills[1] and skills[2] map to skill_0 and skill_1; skills[0] is not shown here. When
        // the array is too short the grid is hidden: a length of 2 hides skill_1.
        for (int i = 1; i <= C_ACTIVETE_SKILL_COUNT; ++i)
        {
            var grid = _model.skillContent.getChild<UIElement_skillGrid>("skill_" + (i - 1));

            if (i >= skills.Length)
            {
                grid.setActive(false);
                continue;
            }

            grid.setActive(true);
            var sConfig = GSkillConfig.getG(skills[i].key);
            setActiveInfo(grid, sConfig);
        }
    }

    private void setTalentInfo(UIElement_skillGrid grid, GTalentConfig config)
    {
        var curRank = 0;
        var isGot = gme.gcharacter.getGPartData().characters.contains(_characterId);
        if (isGot)
        {
            curRank = gme.gcharacter.getGPartData().characters[_characterId].talents[config.id];
        }

        grid.numTxt.setString(string.Empty + curRank + "/" + config.levelMax);
        grid.selectDown.txt.setString(config.describe);
        // The icon stays gray until the tier's preconditions hold, which also covers characters
        // that are not owned.
        grid.icon.image.material = !isPreconditionsReady(config) ? LoadControl.getAsset<Material>(GGlobal.grayShaderMaterial) : null;

        //升级按钮
        if (!isPreconditionsReady(config) || curRank >= config.levelMax)
        {
            // Upgrade buttons are hidden by zero scale rather than deactivation, so they stay
            // hidden even after gridOpen activates selectUp.
            grid.selectUp.gameObject.transform.localScale = UnityEngine.Vector3.zero;
        }
        else
        {
            grid.selectUp.gameObject.transform.localScale = UnityEngine.Vector3.one;
        }

        //设置图片
        if (!string.IsNullOrEmpty(config.icon))
        {
            var content = LoadControl.getUnityObjectByType<Sprite>(config.iconT);
            grid.icon.image.overrideSprite = content;
        }

        // The first config bound to a grid stays until the map is cleared.
        if (_gridConfigMap.ContainsKey(grid))
        {
            return;
        }

        _gridConfigMap[grid] = config;
    }

    private void setActiveInfo(UIElement_skillGrid grid, GSkillConfig config)
    {
        var isGot = gme.gcharacter.getGPartData().characters.contains(_characterId);

        // Active skills are gray only when the character is not owned. Level text, background and
        // upgrade buttons are hidden by zero scale.
        grid.icon.image.material = !isGot ? LoadControl.getAsset<Material>(GGlobal.grayShaderMaterial) : null;

        grid.numTxt.setString(string.Format("{0}/{1}",config.levelMax,config.levelMax));
        grid.numTxt.gameObject.transform.localScale = UnityEngine.Vector3.zero;
        grid.selectUp.gameObject.transform.localScale = UnityEngine.Vector3.zero;
        grid.numBg.gameObject.transform.localScale = UnityEngine.Vector3.zero;
        grid.selectDown.txt.setString(config.explain);

        //设置图片
        if (!string.IsNullOrEmpty(config.icon))
        {
            var content = LoadControl.getUnityObjectByType<Sprite>(config.iconT);
            grid.icon.image.overrideSprite = content;
        }
    }

    private void setPassiveInfo(UIElement_skillGrid grid, GTalentConfig config)
    {
        grid.numTxt.setString(string.Format("{0}/{1}",config.levelMax,config.levelMax));
        grid.numTxt.gameObject.transform.localScale = UnityEngine.Vector3.zero;
        grid.selectUp.gameObject.transform.localScale = UnityEngine.Vector3.zero;
        grid.numBg.gameObject.transform.localScale = UnityEngine.Vector3.zero;
        grid.selectDown.txt.setString(config.describe);

        //设置图片
        if (!string.IsNullOrEmpty(config.icon))
        {
            var content = LoadControl.getUnityObjectByType<Sprite>(config.iconT);
            grid.icon.image.overrideSprite = content;
        }

        var curRank = 0;
        var isGot = gme.gcharacter.getGPartData().characters.contains(_characterId);
        if (isGot)
        {
            curRank = gme.gcharacter.getGPartData().characters[_characterId].talents[config.id];
        }

        // A passive stays gray until it has at least one rank.
        if (curRank == 0)
        {
            grid.icon.image.material = LoadControl.getAsset<Material>(GGlobal.grayShaderMaterial);
        }
        else
        {
            grid.icon.image.material = null;
        }
    }

    private bool isPreconditionsReady(GTalentConfig config)
    {
        var isGot = gme.gcharacter.getGPartData().characters.contains(_characterId);
        if (!isGot)
        {
            return false;
        }

        int rank = 0;
        // Finds the tier that holds the talent. The break leaves only the inner loop, so later
        // tiers are still scanned.
        for (int i = 0; i < 3; ++i)
        {
            var ranks = GTalentRankConfig.getG(_characterId, i + 1);
            foreach (var tId in ranks.talents)
            {
                if (tId == config.id)
                {
                    rank = ranks.rank;
                    break;
                }
            }
        }

        // Tier 1 talents have no prerequisite.
        if (rank == 1)
        {
            return true;
        }
        
        // A higher tier needs every talent of the tier below at its levelMax. Example: for a tier
        // 2 talent, tier 1 talents at 2/3 and 3/3 give false.
        var ready = true;
        var preConfig = GTalentRankConfig.getG(_characterId, (rank - 1));
        foreach (var tId in preConfig.talents)
        {
            var curRankPre = gme.gcharacter.getGPartData().characters[_characterId].talents[tId];
            var maxRankPre = GTalentConfig.getG(tId).levelMax;
            ready = ready && curRankPre >= maxRankPre;

            if (!ready)
            {
                break;
            }
        }

        return ready;
    }

    private void onClickGrid(UIElement_skillGrid grid)
    {
        // Clicking the open grid closes it. Clicking another grid first closes the old one, which
        // sends its staged levels, then opens the new one.
        if (_currentOpenGrid == null)
        {
            gridOpen(grid);
            _currentOpenGrid = grid;
        }
        else if (_currentOpenGrid == grid)
        {
            gridClose(grid);
            _currentOpenGrid = null;
        }
        else
        {
            gridClose(_currentOpenGrid);
            gridOpen(grid);
            _currentOpenGrid = grid;
        }

        // A newly opened grid has nothing staged, so its delete button starts hidden.
        if (_currentOpenGrid != null)
        {
            _currentOpenGrid.selectUp.delBt.setActive(false);
        }
    }

    private void onClickOther()
    {
        if (_currentOpenGrid != null)
        {
            gridClose(_currentOpenGrid);
            _currentOpenGrid = null;
        }
    }

    private void gridOpen(UIElement_skillGrid grid)
    {
        grid.selectDown.setActive(true);
        grid.selectUp.setActive(true);
    }

    private void gridClose(UIElement_skillGrid grid)
    {
        grid.selectDown.setActive(false);
        grid.selectUp.setActive(false);

        // ：client拿到 locl数据  看是否有加点未发申请  有的话  。localOperation  发  
        if (_tempUpgradeLevel > 0 && _gridConfigMap.ContainsKey(grid))
        {
            var config = _gridConfigMap[grid];

            // Sends one request per staged level: 3 staged levels send 3 requests for the same
            // talent.
            for(int i=0;i< _tempUpgradeLevel;++i)
                new LearnTalentRequest(_characterId, config.id).send();
        }

        // The reset runs on every close, whether or not the grid is mapped, so staged points never
        // carry over to another grid.
        _tempCostSp = 0;
        _tempUpgradeLevel = 0;
    }
    /**更新图片*/
    private void reflushPaintSkeletonAsset(string actionName)
    {
        // The asset may finish loading after the panel is hidden; nothing is applied in that case.
        if (!isShow)
        {
            return;
        }

        if (_paintCurrentLogicName == _paintCurrentShowName)
        {
            return;
        }

        // Skips when the asset for the wanted name is not loaded.
        if (LoadControl.getResource(_paintCurrentLogicName) == null)
        {
            return;
        }

        var skeletonComp = _model.paintAnimation.skeleton;
        skeletonComp.skeletonDataAsset = LoadControl.getUnityObjectByType<Spine.Unity.SkeletonDataAsset>(_paintCurrentLogicName);
        skeletonComp.startingAnimation = string.Empty; //这儿必须清空
        // Reinitialises the component with the new data asset before setting the looping animation
        // on track 0.
        skeletonComp.Initialize(true);
        skeletonComp.AnimationState.SetAnimation(0, actionName, true);
        _paintCurrentShowName = _paintCurrentLogicName;
    }
    /**更新角色*/
    private void reflushCharacterSkeletonAsset(string actionName,string skinName)
    {
        if (!isShow)
        {
            return;
        }

        if (_characterCurrentLogicName == _characterCurrentShowName)
        {
            return;
        }

        if (LoadControl.getResource(_characterCurrentLogicName) == null)
        {
            return;
        }

        var skeletonComp = _model.heroContent.characterAnimation.skeleton;
        skeletonComp.skeletonDataAsset = LoadControl.getUnityObjectByType<Spine.Unity.SkeletonDataAsset>(_characterCurrentLogicName);
        skeletonComp.startingAnimation =string.Empty; //这儿必须清空
        skeletonComp.Initialize(true);
        if (!string.IsNullOrEmpty(skinName))
        {
            // Setting the slots to the setup pose applies the new skin's attachments.
            skeletonComp.Skeleton.SetSkin(skinName);
            skeletonComp.Skeleton.SetSlotsToSetupPose();
        }

        skeletonComp.AnimationState.SetAnimation(0,actionName,true);
        _characterCurrentShowName = _characterCurrentLogicName;
    }

    protected override void onExit()
    {
        // onClickOther closes the open grid and sends its staged levels before closeAllGride
        // closes the rest.
        onClickOther();
        closeAllGride();
        
        base.onExit();
    }

    protected override void onResize()
    {
        base.onResize();
    }
}
