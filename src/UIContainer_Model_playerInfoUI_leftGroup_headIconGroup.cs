/*
 * Wraps two image children of obj, named icon and box, after the base setup. Either name missing
 * as a direct child makes init throw.
 */
using UnityEngine;
using ShineEngine;

public class UIContainer_Model_playerInfoUI_leftGroup_headIconGroup : UIContainer
{
	public UIImage icon;
	public UIImage box;
	
	public override void init(GameObject obj)
	{
		base.init(obj);
		
		icon=new UIImage();
		icon.name="icon";
		icon.init(obj.transform.Find("icon").gameObject);
		registChild(icon);
		
		box=new UIImage();
		box.name="box";
		box.init(obj.transform.Find("box").gameObject);
		registChild(box);
	}
}
