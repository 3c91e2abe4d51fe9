/*
 * Fills the main screen's character grid from the player's owned characters and handles picking
 * one. The list is copied from the player data and reordered so characters listed in the character
 * book config come first, in book order. A grid tap is accepted only if the release is still
 * inside the cell; it records the id and sends a select request, and the portrait and borders
 * refresh when the SelectCharacter event comes back. During matchmaking the tap handler is swapped
 * for one that only shows a tip.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

using ShineEngine;

/** 主界面右侧角色列表 */
public class GMainCharacterListLogic : GGameUILogicBase
{
    private UIContainer_Model_mainUI_characterList _model;

    //数据相关
    /** 角色列表 */
    private GCharacterUseData[] _datas;

    /// <summary> 当前选中角色id </summary>
    private int _curentSelectCharacterId;

    public GMainCharacterListLogic() : base(GUILogicType.MainCharacterList)
    {
    }

    protected override void init()
    {
        base.init();
        _model = ((GMainUI) getParent()).model.characterList;

        //监听
        registPlayerEventListener(GGameEventType.SelectCharacter, onChangeCharacter);
        registPlayerEventListener(GGameEventType.AddNewCharacter, onCharacterListChange);
    }

    protected override void onEnter()
    {
        base.onEnter();

        resetCharacterList();

        _model.characters.setDataAction(setGridData);
        _model.characters.setGridTouchEndAction(setGridTouch);
        _model.characters.setDataList(_datas);

        // Portrait is drawn for the saved selection before the grid is rebuilt.
        _curentSelectCharacterId = GGameC.player.gcharacter.getGPartData().selectID;
        ((GMainUI) getParent()).showCharacterPaint(_curentSelectCharacterId);

        _model.characters.resetGridDatas();
    }

    private void setGridData(int index, int dataIndex)
    {
        int characterId = _datas[dataIndex].id;

        var characterConfig = GCharacterConfig.getG(characterId);

        var element = _model.characters.getGrid(index);

        element.icon.image.sprite = LoadControl.getAsset<Sprite>(characterConfig.icon);

        // Frame 1 marks the currently selected character, frame 0 the rest; this is re-evaluated
        // on each refresh after a selection changes.
        if (GGameC.player.gcharacter.getGPartData().selectID != characterId)
        {
            element.border.setFrame(0);
        }
        else
        {
            element.border.setFrame(1);
        }
    }

    private void setGridTouch(int index, PointerEventData eventData)
    {
        UIElement_characterGrid element = _model.characters.getGrid(index);

        // Ignores releases that were dragged out of the cell, so a scroll gesture does not count
        // as a selection.
        if (RectTransformUtility.RectangleContainsScreenPoint(element.gameObject.transform as RectTransform, eventData.position, UIControl.getUICameraComponent()))
        {
            _curentSelectCharacterId = _datas[_model.characters.getGridDataIndex(index)].id;

            new SelectCharacterRequest(_datas[_model.characters.getGridDataIndex(index)].id).send();
        }
    }

    /** 对搜索中的特殊处理 */
    public void disableTouchInSearching()
    {
        _model.characters.setGridTouchEndAction(setGridTouchInSearching);
    }

    /** 对搜索外的特殊处理 */
    public void enableTouchOutSearching()
    {
        _model.characters.setGridTouchEndAction(setGridTouch);
    }

    private void setGridTouchInSearching(int index, PointerEventData eventData)
    {
        GGameUI.getTip().showWithString(TextConfig.getValue(GTextEnum.CanNotChangeRole));
    }

    private void resetCharacterList()
    {
        // Array sized to the owned count and filled in the dictionary's iteration order before
        // reordering.
        _datas = new GCharacterUseData[GGameC.player.gcharacter.getGPartData().characters.Count];

        var i = 0;

        GGameC.player.gcharacter.getGPartData().characters.forEachValue((data) =>
        {
            _datas[i] = data;

            i++;
        });

        var frontIndex = 0;

        var characterBooks = GCharacterBookConfig.getGDic();
        
        // Each book entry is swapped to the next front slot when owned; e.g. owned [C,A,B] with
        // book order [A,B,C] becomes [A,C,B], then [A,B,C]. Unowned book entries are skipped, and
        // swaps may reorder the characters left after the front.
        for (int j = 0; j < characterBooks.Length; j++)
        {
            for (int k = frontIndex; k < _datas.Length; k++)
            {
                if (_datas[k].id == characterBooks[j].characterId)
                {
                    var tempData = _datas[k];
                    _datas[k] = _datas[frontIndex];
                    _datas[frontIndex] = tempData;

                    frontIndex++;
                    break;
                }
            }
        }
    }

    private void onChangeCharacter()
    {
        ((GMainUI) getParent()).showCharacterPaint(_curentSelectCharacterId);

        _model.characters.refreshGridDatas();
    }

    private void onCharacterListChange()
    {
        resetCharacterList();

        _model.characters.setDataList(_datas);
        _model.characters.resetGridDatas();
    }
}
