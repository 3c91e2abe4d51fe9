/*
 * Binds the in-fight HUD. init builds five nested containers (dirControl, skillControl, rankView,
 * miniMap and timeObj), a click background, a chat button and two countdown texts. Each part is
 * named after its field, bound to the same-named direct child of the root, and registered with
 * registChild in declaration order.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using ShineEngine;

public class UIModel_fightUI:UIModel
{
	public UIContainer_Model_fightUI_dirControl dirControl;
	public UIContainer_Model_fightUI_skillControl skillControl;
	public UIContainer_Model_fightUI_rankView rankView;
	public UIContainer_Model_fightUI_miniMap miniMap;
	public UIImage clickBg;
	public UIButton chatButton;
	public UIContainer_Model_fightUI_timeObj timeObj;
	public UIText rebirthCountDown;
	public UIText gameCountDown;
	public UIModel_fightUI()
	{
		
	}

	public override void init(GameObject obj)
	{
		base.init(obj);
		
		// Only the container object itself is looked up here; this method does not touch any of
		// the container's own children.
		dirControl=new UIContainer_Model_fightUI_dirControl();
		dirControl.name="dirControl";
		dirControl.init(obj.transform.Find("dirControl").gameObject);
		registChild(dirControl);
		
		skillControl=new UIContainer_Model_fightUI_skillControl();
		skillControl.name="skillControl";
		skillControl.init(obj.transform.Find("skillControl").gameObject);
		registChild(skillControl);
		
		rankView=new UIContainer_Model_fightUI_rankView();
		rankView.name="rankView";
		rankView.init(obj.transform.Find("rankView").gameObject);
		registChild(rankView);
		
		miniMap=new UIContainer_Model_fightUI_miniMap();
		miniMap.name="miniMap";
		miniMap.init(obj.transform.Find("miniMap").gameObject);
		registChild(miniMap);
		
		clickBg=new UIImage();
		clickBg.name="clickBg";
		clickBg.init(obj.transform.Find("clickBg").gameObject);
		registChild(clickBg);
		
		chatButton=new UIButton();
		chatButton.name="chatButton";
		chatButton.init(obj.transform.Find("chatButton").gameObject);
		registChild(chatButton);
		
		// timeObj is bound after chatButton and before the two countdown texts, following the
		// field order. The order of the registChild calls is the order of these blocks.
		timeObj=new UIContainer_Model_fightUI_timeObj();
		timeObj.name="timeObj";
		timeObj.init(obj.transform.Find("timeObj").gameObject);
		registChild(timeObj);
		
		rebirthCountDown=new UIText();
		rebirthCountDown.name="rebirthCountDown";
		rebirthCountDown.init(obj.transform.Find("rebirthCountDown").gameObject);
		registChild(rebirthCountDown);
		
		gameCountDown=new UIText();
		gameCountDown.name="gameCountDown";
		gameCountDown.init(obj.transform.Find("gameCountDown").gameObject);
		registChild(gameCountDown);
		
	}
}
