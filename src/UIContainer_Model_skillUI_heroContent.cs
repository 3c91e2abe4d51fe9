/*
 * Wires the children of a container under obj: six images and one skeleton-graphic element.
 * base.init(obj) runs first, then each child is found by its own name, initialised against that
 * child object and registered with this container, in the order listed.
 */
using UnityEngine;
using UnityEngine.UI;
using ShineEngine;


/// <summary>
/// 武将内容
/// </summary>
public class UIContainer_Model_skillUI_heroContent:UIContainer
{
	public UIImage attrBg;

	public UIImage hpBar;

	public UIImage atkBar;

	public UIImage defBar;

	public UIImage spdBar;

	public UIImage bodyBg;

	public UISkeletonGraphic characterAnimation;

	public UIContainer_Model_skillUI_heroContent()
	{
		
	}

	public override void init(GameObject obj)
	{
		base.init(obj);
		
		// The names carry no path separator, so each lookup searches only direct children of obj;
		// a child nested deeper in the hierarchy would not be found.
		attrBg=new UIImage();
attrBg.name="attrBg";
		attrBg.init(obj.transform.Find("attrBg").gameObject);
		registChild(attrBg);
		// The four bar images are separate children; this init only binds them and sets no fill or
		// size.
		hpBar=new UIImage();
hpBar.name="hpBar";
		hpBar.init(obj.transform.Find("hpBar").gameObject);
		registChild(hpBar);
		atkBar=new UIImage();
atkBar.name="atkBar";
		atkBar.init(obj.transform.Find("atkBar").gameObject);
		registChild(atkBar);
		defBar=new UIImage();
defBar.name="defBar";
		defBar.init(obj.transform.Find("defBar").gameObject);
		registChild(defBar);
		spdBar=new UIImage();
spdBar.name="spdBar";
		spdBar.init(obj.transform.Find("spdBar").gameObject);
		registChild(spdBar);
		bodyBg=new UIImage();
bodyBg.name="bodyBg";
		bodyBg.init(obj.transform.Find("bodyBg").gameObject);
		registChild(bodyBg);
		characterAnimation=new UISkeletonGraphic();
characterAnimation.name="characterAnimation";
		characterAnimation.init(obj.transform.Find("characterAnimation").gameObject);
		registChild(characterAnimation);
		
	}
	
}
