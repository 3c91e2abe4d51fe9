/*
 * Wraps the two children of a ranking panel's first-place group, a background image and one rank
 * grid, finding each by name under the object passed to init and registering them in that order.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using ShineEngine;

/// <summary>
/// rankView(objRankFirst)
/// </summary>
public class UIContainer_Model_fightUI_rankView_objRankFirst:UIContainer
{
	public UIImage rankFirstBg;
	public UIElement_fightRankGrid rankFirst;
	public UIContainer_Model_fightUI_rankView_objRankFirst()
	{
		
	}

	public override void init(GameObject obj)
	{
		base.init(obj);

		rankFirstBg=new UIImage();
		rankFirstBg.name="rankFirstBg";
		rankFirstBg.init(obj.transform.Find("rankFirstBg").gameObject);
		registChild(rankFirstBg);

		rankFirst=new UIElement_fightRankGrid();
		rankFirst.name="rankFirst";
		rankFirst.init(obj.transform.Find("rankFirst").gameObject);
		registChild(rankFirst);

	}
}
