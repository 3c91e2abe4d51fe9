/*
 * Wraps a score group of a quick-start panel: an image named jinjiBg and two texts, scoreTxt and
 * scoreNum. Each is found by exact name under the object passed to init, so this jinjiBg is
 * separate from the one in jinjiContent.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using ShineEngine;

/// <summary>
/// quickStart(scoreContent)
/// </summary>
public class UIContainer_Model_mainUI_quickStart_scoreContent:UIContainer
{
	public UIImage jinjiBg;
	public UIText scoreTxt;
	public UIText scoreNum;
	public UIContainer_Model_mainUI_quickStart_scoreContent()
	{
		
	}

	public override void init(GameObject obj)
	{
		base.init(obj);

		jinjiBg=new UIImage();
		jinjiBg.name="jinjiBg";
		jinjiBg.init(obj.transform.Find("jinjiBg").gameObject);
		registChild(jinjiBg);

		scoreTxt=new UIText();
		scoreTxt.name="scoreTxt";
		scoreTxt.init(obj.transform.Find("scoreTxt").gameObject);
		registChild(scoreTxt);

		scoreNum=new UIText();
		scoreNum.name="scoreNum";
		scoreNum.init(obj.transform.Find("scoreNum").gameObject);
		registChild(scoreNum);

	}
}
