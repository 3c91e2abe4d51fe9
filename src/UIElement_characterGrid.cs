/*
 * Binds the prefab's "icon" image and "border" frame container children. Each is looked up by
 * exact name and registered with this element.
 */
using ShineEngine;
using UnityEngine;

public class UIElement_characterGrid:UIElement
{
	public UIImage icon;
	public UIImageFrameContainer border;
	public override void init(GameObject obj)
	{
		base.init(obj);
		
		icon = new UIImage();
		icon.name = "icon";
		icon.init(obj.transform.Find("icon").gameObject);
		registChild(icon);
		
		border = new UIImageFrameContainer();
		border.name = "border";
		border.init(obj.transform.Find("border").gameObject);
		registChild(border);
	}
}
