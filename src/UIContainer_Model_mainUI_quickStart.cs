/*
 * Wraps a quick-start panel: four plain elements, three nested content groups and a start button.
 * init finds each by exact name as a direct child of the given object and registers it in field
 * order, so start is bound between scoreContent and xunzhaoContent. Each nested group runs its own
 * init and finds its children beneath its own object.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using ShineEngine;

/// <summary>
/// quickStart
/// </summary>
public class UIContainer_Model_mainUI_quickStart:UIContainer
{
	public UIImage bg;
	public UIImage rankIcon;
	public UIImage scoreNameBg;
	public UIText scoreNameTxt;
	/// <summary>
	/// The three content groups are separate container types with their own fields; for example,
	/// jinjiContent's fightNum_0 is found at jinjiContent/fightNum_0 relative to this panel's
	/// object.
	/// </summary>
	public UIContainer_Model_mainUI_quickStart_jinjiContent jinjiContent;
	public UIContainer_Model_mainUI_quickStart_scoreContent scoreContent;
	public UIButton start;
	public UIContainer_Model_mainUI_quickStart_xunzhaoContent xunzhaoContent;
	public UIContainer_Model_mainUI_quickStart()
	{
		
	}

	public override void init(GameObject obj)
	{
		base.init(obj);

		bg=new UIImage();
		bg.name="bg";
		bg.init(obj.transform.Find("bg").gameObject);
		registChild(bg);

		rankIcon=new UIImage();
		rankIcon.name="rankIcon";
		rankIcon.init(obj.transform.Find("rankIcon").gameObject);
		registChild(rankIcon);

		scoreNameBg=new UIImage();
		scoreNameBg.name="scoreNameBg";
		scoreNameBg.init(obj.transform.Find("scoreNameBg").gameObject);
		registChild(scoreNameBg);

		scoreNameTxt=new UIText();
		scoreNameTxt.name="scoreNameTxt";
		scoreNameTxt.init(obj.transform.Find("scoreNameTxt").gameObject);
		registChild(scoreNameTxt);

		jinjiContent=new UIContainer_Model_mainUI_quickStart_jinjiContent();
		jinjiContent.name="jinjiContent";
		jinjiContent.init(obj.transform.Find("jinjiContent").gameObject);
		registChild(jinjiContent);

		scoreContent=new UIContainer_Model_mainUI_quickStart_scoreContent();
		scoreContent.name="scoreContent";
		scoreContent.init(obj.transform.Find("scoreContent").gameObject);
		registChild(scoreContent);

		// start is a UIButton, and this class attaches no click handling to it.
		start=new UIButton();
		start.name="start";
		start.init(obj.transform.Find("start").gameObject);
		registChild(start);

		xunzhaoContent=new UIContainer_Model_mainUI_quickStart_xunzhaoContent();
		xunzhaoContent.name="xunzhaoContent";
		xunzhaoContent.init(obj.transform.Find("xunzhaoContent").gameObject);
		registChild(xunzhaoContent);

	}
}
