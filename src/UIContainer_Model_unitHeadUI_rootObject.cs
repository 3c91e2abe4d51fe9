/*
 * Binds a container holding a title text, four blood images, a frame container for the blood bar,
 * a rank icon and a nested heibangzidan container. Each is resolved by name under obj, initialised
 * and registered; the nested container binds its own five children during its init call.
 */
using UnityEngine;
using UnityEngine.UI;
using ShineEngine;


/// <summary>
/// 根对象
/// </summary>
public class UIContainer_Model_unitHeadUI_rootObject:UIContainer
{
	public UIText title;

	public UIImage bloodBg;

	public UIImage bloodDarkBar;

	public UIImage bloodWhite;

	public UIImageFrameContainer bloodBar;

	public UIImage rankIcon;

	public UIContainer_Model_unitHeadUI_rootObject_heibangzidan heibangzidan;

	public UIContainer_Model_unitHeadUI_rootObject()
	{
		
	}

	public override void init(GameObject obj)
	{
		base.init(obj);
		
		title=new UIText();
title.name="title";
		title.init(obj.transform.Find("title").gameObject);
		registChild(title);
		bloodBg=new UIImage();
bloodBg.name="bloodBg";
		bloodBg.init(obj.transform.Find("bloodBg").gameObject);
		registChild(bloodBg);
		bloodDarkBar=new UIImage();
bloodDarkBar.name="bloodDarkBar";
		bloodDarkBar.init(obj.transform.Find("bloodDarkBar").gameObject);
		registChild(bloodDarkBar);
		bloodWhite=new UIImage();
bloodWhite.name="bloodWhite";
		bloodWhite.init(obj.transform.Find("bloodWhite").gameObject);
		registChild(bloodWhite);
		// bloodBar is a UIImageFrameContainer rather than a UIImage, unlike the other blood
		// children, yet it goes through the same find, init and register steps.
		bloodBar=new UIImageFrameContainer();
bloodBar.name="bloodBar";
		bloodBar.init(obj.transform.Find("bloodBar").gameObject);
		registChild(bloodBar);
		rankIcon=new UIImage();
rankIcon.name="rankIcon";
		rankIcon.init(obj.transform.Find("rankIcon").gameObject);
		registChild(rankIcon);
		// heibangzidan.init receives the heibangzidan child object, so its zd_ children are looked
		// up under that object, not under obj; they must sit directly below heibangzidan in the
		// prefab.
		heibangzidan=new UIContainer_Model_unitHeadUI_rootObject_heibangzidan();
heibangzidan.name="heibangzidan";
		heibangzidan.init(obj.transform.Find("heibangzidan").gameObject);
		registChild(heibangzidan);
		
	}
	
}
