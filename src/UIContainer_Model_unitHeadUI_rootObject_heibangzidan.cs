/*
 * Binds five UIImageFrameContainer children, zd_0 to zd_4, under obj, each held in its own field
 * and registered in index order. The rootObject container constructs it and calls init, passing
 * its heibangzidan child as obj.
 */
using UnityEngine;
using UnityEngine.UI;
using ShineEngine;


/// <summary>
/// 步兵子弹
/// </summary>
public class UIContainer_Model_unitHeadUI_rootObject_heibangzidan:UIContainer
{
	public UIImageFrameContainer zd_0;

	public UIImageFrameContainer zd_1;

	public UIImageFrameContainer zd_2;

	public UIImageFrameContainer zd_3;

	public UIImageFrameContainer zd_4;

	public UIContainer_Model_unitHeadUI_rootObject_heibangzidan()
	{
		
	}

	public override void init(GameObject obj)
	{
		base.init(obj);
		
		// The five fields are separate members, not an array; code that walks them has to name
		// each one, and any extra child in the prefab stays unbound.
		zd_0=new UIImageFrameContainer();
zd_0.name="zd_0";
		zd_0.init(obj.transform.Find("zd_0").gameObject);
		registChild(zd_0);
		zd_1=new UIImageFrameContainer();
zd_1.name="zd_1";
		zd_1.init(obj.transform.Find("zd_1").gameObject);
		registChild(zd_1);
		zd_2=new UIImageFrameContainer();
zd_2.name="zd_2";
		zd_2.init(obj.transform.Find("zd_2").gameObject);
		registChild(zd_2);
		zd_3=new UIImageFrameContainer();
zd_3.name="zd_3";
		zd_3.init(obj.transform.Find("zd_3").gameObject);
		registChild(zd_3);
		zd_4=new UIImageFrameContainer();
zd_4.name="zd_4";
		zd_4.init(obj.transform.Find("zd_4").gameObject);
		registChild(zd_4);
		
	}
	
}
