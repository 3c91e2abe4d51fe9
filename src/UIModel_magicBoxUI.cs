/*
 * Binds the magic-box list screen: a background, four UIElement_magicBoxItem boxes, a label
 * background and an openTimes text. In init, each part is attached to the same-named direct child
 * of the root and registered with registChild.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using ShineEngine;

public class UIModel_magicBoxUI:UIModel
{
	public UIImage bg;
	public UIElement_magicBoxItem box_1;
	public UIElement_magicBoxItem box_2;
	public UIElement_magicBoxItem box_3;
	public UIElement_magicBoxItem box_4;
	public UIImage lblBg;
	public UIText openTimes;
	public UIModel_magicBoxUI()
	{
		
	}

	public override void init(GameObject obj)
	{
		base.init(obj);
		
		bg=new UIImage();
		bg.name="bg";
		bg.init(obj.transform.Find("bg").gameObject);
		registChild(bg);
		
		// box_1 to box_4 are individual fields bound by hardcoded child names. The layout must
		// therefore contain direct children named exactly box_1 through box_4, or the lookup
		// throws.
		box_1=new UIElement_magicBoxItem();
		box_1.name="box_1";
		box_1.init(obj.transform.Find("box_1").gameObject);
		registChild(box_1);
		
		box_2=new UIElement_magicBoxItem();
		box_2.name="box_2";
		box_2.init(obj.transform.Find("box_2").gameObject);
		registChild(box_2);
		
		box_3=new UIElement_magicBoxItem();
		box_3.name="box_3";
		box_3.init(obj.transform.Find("box_3").gameObject);
		registChild(box_3);
		
		box_4=new UIElement_magicBoxItem();
		box_4.name="box_4";
		box_4.init(obj.transform.Find("box_4").gameObject);
		registChild(box_4);
		
		lblBg=new UIImage();
		lblBg.name="lblBg";
		lblBg.init(obj.transform.Find("lblBg").gameObject);
		registChild(lblBg);
		
		openTimes=new UIText();
		openTimes.name="openTimes";
		openTimes.init(obj.transform.Find("openTimes").gameObject);
		registChild(openTimes);
		
	}
}
