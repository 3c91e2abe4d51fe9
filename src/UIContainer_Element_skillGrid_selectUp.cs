/*
 * Binds the prefab's "addBt" and "delBt" children as buttons. Each is looked up by exact name and
 * registered with this container.
 */
using ShineEngine;
using UnityEngine;

public class UIContainer_Element_skillGrid_selectUp:UIContainer
{
	public UIButton addBt;
	public UIButton delBt;
	public override void init(GameObject obj)
	{
		base.init(obj);
		
		addBt = new UIButton();
		addBt.name = "addBt";
		addBt.init(obj.transform.Find("addBt").gameObject);
		registChild(addBt);
		
		delBt = new UIButton();
		delBt.name = "delBt";
		delBt.init(obj.transform.Find("delBt").gameObject);
		registChild(delBt);
	}
}
