/*
 * Wraps a character list panel: a background image, a scroll view whose items are
 * UIElement_characterGrid elements, and two skeleton graphics named left and right.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using ShineEngine;

/// <summary>
/// characterList
/// </summary>
public class UIContainer_Model_mainUI_characterList:UIContainer
{
	public UIImage bg;
	public UISScrollView<UIElement_characterGrid> characters;
	public UISkeletonGraphic left;
	public UISkeletonGraphic right;
	public UIContainer_Model_mainUI_characterList()
	{
		
	}

	public override void init(GameObject obj)
	{
		base.init(obj);

		bg=new UIImage();
		bg.name="bg";
		bg.init(obj.transform.Find("bg").gameObject);
		registChild(bg);

		// The generic argument fixes the scroll view's item type here; only the container object
		// named characters is passed to its init.
		characters=new UISScrollView<UIElement_characterGrid>();
		characters.name="characters";
		characters.init(obj.transform.Find("characters").gameObject);
		registChild(characters);

		left=new UISkeletonGraphic();
		left.name="left";
		left.init(obj.transform.Find("left").gameObject);
		registChild(left);

		right=new UISkeletonGraphic();
		right.name="right";
		right.init(obj.transform.Find("right").gameObject);
		registChild(right);

	}
}
