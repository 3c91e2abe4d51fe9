/*
 * Binds the 32 child widgets of a container: ten images, eight texts, four skill_ grid elements
 * and ten innate_ grid elements. init resolves every child by the same string as its field,
 * initialises it on that child object and registers it, in field order. The numbered fields are
 * separate members rather than arrays, so any code that walks them has to name each one.
 */
using UnityEngine;
using UnityEngine.UI;
using ShineEngine;


/// <summary>
/// 技能内容
/// </summary>
public class UIContainer_Model_skillUI_skillContent:UIContainer
{
	public UIImage bg;

	public UIImage titleBg;

	public UIText titleTxt;

	/// <summary>
	/// skillBg0 to skillBg3 are four separate image children numbered from 0, while the title
	/// fields below run from 1 to 3; the number is only part of the child name that Find must
	/// match.
	/// </summary>
	public UIImage skillBg0;

	public UIImage skillBg1;

	public UIImage skillBg2;

	public UIImage skillBg3;

	public UIImage title1Bg;

	public UIText title1Txt;

	public UIImage title2Bg;

	public UIText title2Txt;

	public UIImage title3Bg;

	public UIText title3Txt;

	public UIText zdTxt;

	public UIText bdTxt;

	public UIImage spBg;

	public UIText spTxt;

	public UIText spNum;

	/// <summary>
	/// skill_0 to skill_3 and innate_0 to innate_9 share the UIElement_skillGrid type, but each is
	/// an independent instance bound to its own child object.
	/// </summary>
	public UIElement_skillGrid skill_0;

	public UIElement_skillGrid skill_1;

	public UIElement_skillGrid skill_2;

	public UIElement_skillGrid skill_3;

	public UIElement_skillGrid innate_0;

	public UIElement_skillGrid innate_1;

	public UIElement_skillGrid innate_2;

	public UIElement_skillGrid innate_3;

	public UIElement_skillGrid innate_4;

	public UIElement_skillGrid innate_5;

	public UIElement_skillGrid innate_6;

	public UIElement_skillGrid innate_7;

	public UIElement_skillGrid innate_8;

	public UIElement_skillGrid innate_9;

	public UIContainer_Model_skillUI_skillContent()
	{
		
	}

	public override void init(GameObject obj)
	{
		// base.init(obj) comes before any child lookup; all 32 lookups below are made relative to
		// this same obj.
		base.init(obj);
		
		// Every block follows one pattern: construct, set name to the child's hierarchy name, init
		// on the found child, then registChild. Keeping name and the Find string identical keeps
		// the registered name equal to the prefab name.
		bg=new UIImage();
bg.name="bg";
		bg.init(obj.transform.Find("bg").gameObject);
		registChild(bg);
		titleBg=new UIImage();
titleBg.name="titleBg";
		titleBg.init(obj.transform.Find("titleBg").gameObject);
		registChild(titleBg);
		titleTxt=new UIText();
titleTxt.name="titleTxt";
		titleTxt.init(obj.transform.Find("titleTxt").gameObject);
		registChild(titleTxt);
		skillBg0=new UIImage();
skillBg0.name="skillBg0";
		skillBg0.init(obj.transform.Find("skillBg0").gameObject);
		registChild(skillBg0);
		skillBg1=new UIImage();
skillBg1.name="skillBg1";
		skillBg1.init(obj.transform.Find("skillBg1").gameObject);
		registChild(skillBg1);
		skillBg2=new UIImage();
skillBg2.name="skillBg2";
		skillBg2.init(obj.transform.Find("skillBg2").gameObject);
		registChild(skillBg2);
		skillBg3=new UIImage();
skillBg3.name="skillBg3";
		skillBg3.init(obj.transform.Find("skillBg3").gameObject);
		registChild(skillBg3);
		title1Bg=new UIImage();
title1Bg.name="title1Bg";
		title1Bg.init(obj.transform.Find("title1Bg").gameObject);
		registChild(title1Bg);
		title1Txt=new UIText();
title1Txt.name="title1Txt";
		title1Txt.init(obj.transform.Find("title1Txt").gameObject);
		registChild(title1Txt);
		title2Bg=new UIImage();
title2Bg.name="title2Bg";
		title2Bg.init(obj.transform.Find("title2Bg").gameObject);
		registChild(title2Bg);
		title2Txt=new UIText();
title2Txt.name="title2Txt";
		title2Txt.init(obj.transform.Find("title2Txt").gameObject);
		registChild(title2Txt);
		title3Bg=new UIImage();
title3Bg.name="title3Bg";
		title3Bg.init(obj.transform.Find("title3Bg").gameObject);
		registChild(title3Bg);
		title3Txt=new UIText();
title3Txt.name="title3Txt";
		title3Txt.init(obj.transform.Find("title3Txt").gameObject);
		registChild(title3Txt);
		zdTxt=new UIText();
zdTxt.name="zdTxt";
		zdTxt.init(obj.transform.Find("zdTxt").gameObject);
		registChild(zdTxt);
		bdTxt=new UIText();
bdTxt.name="bdTxt";
		bdTxt.init(obj.transform.Find("bdTxt").gameObject);
		registChild(bdTxt);
		spBg=new UIImage();
spBg.name="spBg";
		spBg.init(obj.transform.Find("spBg").gameObject);
		registChild(spBg);
		spTxt=new UIText();
spTxt.name="spTxt";
		spTxt.init(obj.transform.Find("spTxt").gameObject);
		registChild(spTxt);
		spNum=new UIText();
spNum.name="spNum";
		spNum.init(obj.transform.Find("spNum").gameObject);
		registChild(spNum);
		// Grid elements are bound the same way as the plain images and texts; each grid's init
		// receives only its own child object, not obj.
		skill_0=new UIElement_skillGrid();
skill_0.name="skill_0";
		skill_0.init(obj.transform.Find("skill_0").gameObject);
		registChild(skill_0);
		skill_1=new UIElement_skillGrid();
skill_1.name="skill_1";
		skill_1.init(obj.transform.Find("skill_1").gameObject);
		registChild(skill_1);
		skill_2=new UIElement_skillGrid();
skill_2.name="skill_2";
		skill_2.init(obj.transform.Find("skill_2").gameObject);
		registChild(skill_2);
		skill_3=new UIElement_skillGrid();
skill_3.name="skill_3";
		skill_3.init(obj.transform.Find("skill_3").gameObject);
		registChild(skill_3);
		// The ten innate_ children are looked up one by one; if any is absent from the prefab,
		// Find returns null and init throws at that lookup, leaving every later child unbound.
		innate_0=new UIElement_skillGrid();
innate_0.name="innate_0";
		innate_0.init(obj.transform.Find("innate_0").gameObject);
		registChild(innate_0);
		innate_1=new UIElement_skillGrid();
innate_1.name="innate_1";
		innate_1.init(obj.transform.Find("innate_1").gameObject);
		registChild(innate_1);
		innate_2=new UIElement_skillGrid();
innate_2.name="innate_2";
		innate_2.init(obj.transform.Find("innate_2").gameObject);
		registChild(innate_2);
		innate_3=new UIElement_skillGrid();
innate_3.name="innate_3";
		innate_3.init(obj.transform.Find("innate_3").gameObject);
		registChild(innate_3);
		innate_4=new UIElement_skillGrid();
innate_4.name="innate_4";
		innate_4.init(obj.transform.Find("innate_4").gameObject);
		registChild(innate_4);
		innate_5=new UIElement_skillGrid();
innate_5.name="innate_5";
		innate_5.init(obj.transform.Find("innate_5").gameObject);
		registChild(innate_5);
		innate_6=new UIElement_skillGrid();
innate_6.name="innate_6";
		innate_6.init(obj.transform.Find("innate_6").gameObject);
		registChild(innate_6);
		innate_7=new UIElement_skillGrid();
innate_7.name="innate_7";
		innate_7.init(obj.transform.Find("innate_7").gameObject);
		registChild(innate_7);
		innate_8=new UIElement_skillGrid();
innate_8.name="innate_8";
		innate_8.init(obj.transform.Find("innate_8").gameObject);
		registChild(innate_8);
		// innate_9 is the last child registered, so the registration order ends with the innate
		// grids in index order.
		innate_9=new UIElement_skillGrid();
innate_9.name="innate_9";
		innate_9.init(obj.transform.Find("innate_9").gameObject);
		registChild(innate_9);
		
	}
	
}
