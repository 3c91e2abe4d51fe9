/*
 * Binds six children of a UIModel root: two images, a nested helpTip container, a command input
 * field and two buttons. Each is found by name under obj, initialised and registered in that
 * order.
 */
using UnityEngine;
using UnityEngine.UI;
using ShineEngine;


/// <summary>
/// debugUI(自动化生成，请勿修改)
/// </summary>
public class UIModel_debugUI:UIModel
{
	public UIImage bg;

	public UIImage helpBg;

	public UIContainer_Model_debugUI_helpTip helpTip;

	public UIInputField cmdInput;

	public UIButton sendBt;

	public UIButton cancelBt;

	public UIModel_debugUI()
	{
		
	}

	public override void init(GameObject obj)
	{
		base.init(obj);
		
		bg=new UIImage();
bg.name="bg";
		bg.init(obj.transform.Find("bg").gameObject);
		registChild(bg);
		helpBg=new UIImage();
helpBg.name="helpBg";
		helpBg.init(obj.transform.Find("helpBg").gameObject);
		registChild(helpBg);
		// helpTip is registered after helpBg, and its init gets the helpTip child object, not obj.
		helpTip=new UIContainer_Model_debugUI_helpTip();
helpTip.name="helpTip";
		helpTip.init(obj.transform.Find("helpTip").gameObject);
		registChild(helpTip);
		cmdInput=new UIInputField();
cmdInput.name="cmdInput";
		cmdInput.init(obj.transform.Find("cmdInput").gameObject);
		registChild(cmdInput);
		// sendBt and cancelBt are only bound here; this init attaches no click handlers.
		sendBt=new UIButton();
sendBt.name="sendBt";
		sendBt.init(obj.transform.Find("sendBt").gameObject);
		registChild(sendBt);
		cancelBt=new UIButton();
cancelBt.name="cancelBt";
		cancelBt.init(obj.transform.Find("cancelBt").gameObject);
		registChild(cancelBt);
		
	}
	
}
