/*
 * Fight chat. The chat button opens a touch-screen keyboard, and a per-frame callback registered
 * in onEnter polls it until input is done. Finished, non-empty text becomes a local barrage in
 * MeleeSingle scenes and a CUnitChatRequest for the hero elsewhere. FightChatResponse events show
 * received chat as a barrage.
 */
using ShineEngine;
using UnityEngine;

/// <summary>
/// 聊天
/// </summary>
public class GFightChatLogic : GGameUILogicBase
{
    private GFightUI _parent;
    /// <summary>
    /// Frame callback id, -1 when none is registered; onExit clears it.
    /// </summary>
    private int _keyboardUpdate = -1;
    private TouchScreenKeyboard _keyboard;
    private GScene _scene;
    private SList<string> _chatTextList = new SList<string>();
    public GFightChatLogic() : base(GUILogicType.FightChat)
    {
    }

    protected override void init()
    {
        base.init();
        _parent = (GFightUI) getParent();
        _parent.model.chatButton.click = onClickChat;

        me.addEventListener(GGameEventType.FightChatResponse, onReceiveChatRespond);
    }

    /** 键盘帧*/
    private void keyboardUpdate(int param)
    {
        if (_keyboard == null)
            return;

        // Polling continues every frame until the user finishes or cancels input.
        if (!_keyboard.done)
            return;

        var canceled = _keyboard.wasCanceled;
        if (!canceled)
        {
            string text = _keyboard.text;
            if (!string.IsNullOrEmpty(text))
            {
                if (_scene.getType() == GSceneType.MeleeSingle)
                {
                    addBarrage(text);
                }
                else
                {
                    var chatData = new ChatData();
                    chatData.type = 1;
                    chatData.text = text;
                    var req = new CUnitChatRequest(GGameC.scene.getScene().hero.getInstanceID(), chatData);
                    req.send();
                }

            }
        }
        // Also runs for cancelled or empty input, so the keyboard is always closed and onClickChat
        // can open a new one.
        _keyboard.active = false;
        _keyboard = null;
    }

    private void onReceiveChatRespond(SEvent evt)
    {
        var chatData = (ChatData)evt.data;
        addBarrage(chatData.text);
    }

    private void onClickChat()
    {
        // Only one keyboard at a time; clicks while one is open are ignored.
        if (_keyboard != null)
            return;
        TouchScreenKeyboard.hideInput = true;
        // Arguments: empty start text, default layout, no autocorrection, single line, not secure,
        // alert style.
        _keyboard = TouchScreenKeyboard.Open(string.Empty, TouchScreenKeyboardType.Default, false, false, false, true);
    }

    private void addBarrage(string content)
    {
        if (string.IsNullOrEmpty(content))
            return;
        GGameUI.getFightChatText().showString(content);
    }

    protected override void onEnter()
    {
        base.onEnter();

        _scene = (GScene)GGameC.scene.getScene();
        //键盘更新帧
        _keyboardUpdate = TimeDriver.instance.setFrame(keyboardUpdate);
    }

    protected override void onExit()
    {
        if (_keyboardUpdate != -1)
        {
            TimeDriver.instance.clearFrame(_keyboardUpdate);
            _keyboardUpdate = -1;
        }

        base.onExit();
    }
}
