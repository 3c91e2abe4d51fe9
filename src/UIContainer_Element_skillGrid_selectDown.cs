/*
 * Binds the prefab's "bg" image and "txt" text children by exact name and registers them with this
 * container.
 */
using ShineEngine;
using UnityEngine;

public class UIContainer_Element_skillGrid_selectDown:UIContainer
{
	public UIImage bg;
	public UIText txt;
	public override void init(GameObject obj)
	{
		base.init(obj);
		
		bg = new UIImage();
		bg.name = "bg";
		// Unity's Find returns null for a missing child, so a prefab without it makes init throw.
		bg.init(obj.transform.Find("bg").gameObject);
		registChild(bg);
		
		txt = new UIText();
		txt.name = "txt";
		txt.init(obj.transform.Find("txt").gameObject);
		registChild(txt);
	}
}
