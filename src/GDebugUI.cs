/*
 * Debug console panel. Printed messages build up in a rolling buffer of the latest 100 lines,
 * which is shown in the help text. Typed commands go either to a small local handler or to the
 * server as a ClientGMRequest. Sent commands enter a history of up to 10 entries, which the Up and
 * Down keys browse while the input field has focus. The keyboard listener exists only between
 * onEnter and onExit.
 */
using ShineEngine;
using System.Text;
using UnityEngine;

public class GDebugUI : GameUIBase
{
    // 方便调试
    public GPlayer gme;

    private UIModel_debugUI _model;
    /// <summary>
    /// Holds each buffered line in arrival order. Joined together, its entries equal the contents
    /// of _printSb, which lets onPrint trim the builder by the length of the oldest entry.
    /// </summary>
    private SQueue<string> _printQueue;
    private StringBuilder _printSb;
    private SList<string> _cmdCache;
    /// <summary>
    /// Commands that doClientCMD runs locally instead of sending to the server.
    /// </summary>
    private SSet<string> _clientCMDList;
    /// <summary>
    /// History cursor. onClickSend sets it one past the last entry, so the first Up press shows the
    /// newest command.
    /// </summary>
    private int _curCmdCacheIndex;

    private const int _printCacheNum = 100;
    private const int _MAX_CMD_CACHE = 10;
    public GDebugUI() : base(GUIInstanceType.Debug)
    {
        gme = GGameC.player;
        _printQueue = new SQueue<string>();
        _printSb = new StringBuilder();
        _cmdCache = new SList<string>();
        _clientCMDList = new SSet<string> {"gclsid", "help"};
    }

    protected override UIModel createModel()
    {
        return _model = new UIModel_debugUI();
    }

    protected override void registLogics()
    {
    }

    protected override void init()
    {
        base.init();
        _model.cancelBt.click = onClickCancel;
        _model.sendBt.click = onClickSend;
    }

    protected override void dispose()
    {
        base.dispose();
    }

    protected override void onEnter()
    {
        base.onEnter();
        _model.cmdInput.inputField.ActivateInputField();
        GameC.keyboard.addEventListener(KeyboardEventType.KeyDownW, onKeyDown);
        refreshPrintShow();
    }

    protected override void onExit()
    {
        base.onExit();
        GameC.keyboard.removeEventListener(KeyboardEventType.KeyDownW, onKeyDown);
    }

    protected override void onResize()
    {
        base.onResize();
    }

    public void onPrint(string msg)
    {
        msg += '\n';
        if (_printQueue.length() == _printCacheNum)
        {
            _printSb.Remove(0, _printQueue.Dequeue().Length);
        }

        _printQueue.Enqueue(msg);
        _printSb.Append(msg);

        // Messages printed while the panel is hidden are still buffered; onEnter shows them
        // through refreshPrintShow.
        if (isShowAndInited == false)
        {
            return;
        }

        refreshPrintShow();
    }

    private void refreshPrintShow()
    {
        _model.helpTip.txt.setString(_printSb.ToString());
    }

    private void setCmdCache(string cmd)
    {
        // A repeated command moves to the end instead of being stored twice: [a, b, c] plus b
        // gives [a, c, b]. Only a new command can evict the oldest entry when 10 are held.
        int index = _cmdCache.IndexOf(cmd);
        if (index != -1)
        {
            _cmdCache.RemoveAt(index);
        }
        else
        {
            if (_cmdCache.length() >= _MAX_CMD_CACHE)
            {
                _cmdCache.shift();
            }
        }
        _cmdCache.add(cmd);
    }

    private void onClickSend()
    {
        string msg = _model.cmdInput.getString();

        // Empty input is ignored and leaves the history unchanged.
        if (string.IsNullOrEmpty(msg))
        {
            return;
        }

        setCmdCache(msg);
        _curCmdCacheIndex = _cmdCache.length();
        _model.cmdInput.setString(string.Empty);

        if (_clientCMDList.contains(msg))
        {
            doClientCMD(msg);
        }
        else
        {
            new ClientGMRequest(msg).send();
        }
    }

    private void onClickCancel()
    {
        hide();
    }
    /// <summary>
    /// 执行客户端命令
    /// </summary>
    /// <param name="msg"></param>
    private void doClientCMD(string msg)
    {
        bool succeed = false;
        switch (msg)
        {
            case "gclsid":
            {
                string uidKeyName = CommonSetting.gameName + "_uid";
                // When UIDs are bound to the build, the build GUID is prefixed to the saved key,
                // so the key removed matches that setting.
                if (BaseSetting.isUIDBindByBuildID)
                {
                    uidKeyName = Application.buildGUID + "_" + uidKeyName;
                }

                GameC.save.removeString(uidKeyName);
                succeed = true;
            }
                break;
            case "help":
            {
                var sb = new StringBuilder();
                foreach (var cmd in _clientCMDList)
                {
                    sb.Append("<color=orange>");
                    sb.Append(cmd);
                    sb.Append("</color>");
                    sb.Append('\n');
                }

                Ctrl.print(sb);

                // After the local list is printed, help is also sent to the server.
                new ClientGMRequest(msg).send();
                succeed = true;
            }
                break;
        }
        if (succeed)
        {
            Ctrl.print("执行客户端命令成功：" + msg);
        }
    }

    private void onKeyDown(KeyboardEvent evt)
    {
        switch (evt.keyCode)
        {
            case KeyCode.KeypadEnter:
            case KeyCode.Return:
                Ctrl.print("发送");
                onClickSend();
                // Sending clears the field; this returns focus to it for the next command.
                _model.cmdInput.inputField.ActivateInputField();
                break;
            case KeyCode.Escape:
                hide();
                break;
            case KeyCode.UpArrow:
            {
                // Example: with 3 entries and the cursor at 3 after a send, Up shows entry 2 and
                // further presses stop at entry 0. Down stops at entry 2.
                if (_cmdCache.length() > 0 && _model.cmdInput.inputField.isFocused)
                {
                    _curCmdCacheIndex--;
                    if (_curCmdCacheIndex < 0)
                    {
                        _curCmdCacheIndex = 0;
                    }

                    _model.cmdInput.inputField.text = _cmdCache[_curCmdCacheIndex];
                }
            }
                break;
            case KeyCode.DownArrow:
            {
                if (_cmdCache.length() > 0 && _model.cmdInput.inputField.isFocused)
                {
                    _curCmdCacheIndex++;
                    if (_curCmdCacheIndex > _cmdCache.length() - 1)
                    {
                        _curCmdCacheIndex = _cmdCache.length() - 1;
                    }

                    _model.cmdInput.inputField.text = _cmdCache[_curCmdCacheIndex];
                }
            }
                break;
        }
    }
}
