/*
 * Wraps a content group of a quick-start panel: a background image, a text element and three image
 * frame containers. Each is found by exact name as a direct child of the object given to init,
 * initialized, then registered.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using ShineEngine;

/// <summary>
/// quickStart(jinjiContent)
/// </summary>
public class UIContainer_Model_mainUI_quickStart_jinjiContent:UIContainer
{
	public UIImage jinjiBg;
	public UIText jinjiTxt;
	/// <summary>
	/// fightNum_0 to fightNum_2 are three separate frame containers numbered from zero, and they
	/// are bound and registered in index order.
	/// </summary>
	public UIImageFrameContainer fightNum_0;
	public UIImageFrameContainer fightNum_1;
	public UIImageFrameContainer fightNum_2;
	public UIContainer_Model_mainUI_quickStart_jinjiContent()
	{
		
	}

	public override void init(GameObject obj)
	{
		base.init(obj);

		jinjiBg=new UIImage();
		jinjiBg.name="jinjiBg";
		jinjiBg.init(obj.transform.Find("jinjiBg").gameObject);
		registChild(jinjiBg);

		jinjiTxt=new UIText();
		jinjiTxt.name="jinjiTxt";
		jinjiTxt.init(obj.transform.Find("jinjiTxt").gameObject);
		registChild(jinjiTxt);

		fightNum_0=new UIImageFrameContainer();
		fightNum_0.name="fightNum_0";
		fightNum_0.init(obj.transform.Find("fightNum_0").gameObject);
		registChild(fightNum_0);

		fightNum_1=new UIImageFrameContainer();
		fightNum_1.name="fightNum_1";
		fightNum_1.init(obj.transform.Find("fightNum_1").gameObject);
		registChild(fightNum_1);

		fightNum_2=new UIImageFrameContainer();
		fightNum_2.name="fightNum_2";
		fightNum_2.init(obj.transform.Find("fightNum_2").gameObject);
		registChild(fightNum_2);

	}
}
