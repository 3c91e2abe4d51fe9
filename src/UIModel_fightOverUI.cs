/*
 * Maps the fight-over result layout onto typed fields. In declaration order, init binds background
 * images, a skeleton animation, rank and score texts, four fight-attribute grids, experience and
 * level visuals, and a return button. Each part is created, named after its field, attached to the
 * same-named direct child of the root, and registered with registChild. The class sets no text or
 * image content itself; it only binds the objects.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using ShineEngine;

public class UIModel_fightOverUI:UIModel
{
	public UIImage panelBg;
	public UIImage upBg;
	public UISkeletonGraphic paintAnimation;
	public UIImage downBg;
	public UIImage rankBg;
	public UIText rankNum;
	public UIText rankTxt;
	public UIText scoreTxt;
	public UIElement_fightAttrGrid gridKill;
	public UIElement_fightAttrGrid gridDead;
	public UIElement_fightAttrGrid gridDamage;
	public UIElement_fightAttrGrid gridSurviveTime;
	public UIImage expBg;
	public UIImage expBar;
	public UIImage expEffect;
	public UIImage lvBg;
	public UIText levelTxt;
	public UIImage lvUp;
	public UIButton retButton;
	public UIModel_fightOverUI()
	{
		
	}

	public override void init(GameObject obj)
	{
		// base.init(obj) runs before any child lookup, so the base setup on the root is done
		// before the first registChild call.
		base.init(obj);
		panelBg=new UIImage();
		panelBg.name="panelBg";
		panelBg.init(obj.transform.Find("panelBg").gameObject);
		registChild(panelBg);
		
		upBg=new UIImage();
		upBg.name="upBg";
		upBg.init(obj.transform.Find("upBg").gameObject);
		registChild(upBg);
		
		paintAnimation=new UISkeletonGraphic();
		paintAnimation.name="paintAnimation";
		paintAnimation.init(obj.transform.Find("paintAnimation").gameObject);
		registChild(paintAnimation);
		
		downBg=new UIImage();
		downBg.name="downBg";
		downBg.init(obj.transform.Find("downBg").gameObject);
		registChild(downBg);
		
		rankBg=new UIImage();
		rankBg.name="rankBg";
		rankBg.init(obj.transform.Find("rankBg").gameObject);
		registChild(rankBg);
		
		rankNum=new UIText();
		rankNum.name="rankNum";
		rankNum.init(obj.transform.Find("rankNum").gameObject);
		registChild(rankNum);
		
		rankTxt=new UIText();
		rankTxt.name="rankTxt";
		rankTxt.init(obj.transform.Find("rankTxt").gameObject);
		registChild(rankTxt);
		
		scoreTxt=new UIText();
		scoreTxt.name="scoreTxt";
		scoreTxt.init(obj.transform.Find("scoreTxt").gameObject);
		registChild(scoreTxt);
		
		// The four grids share one element type, UIElement_fightAttrGrid. They differ only by the
		// child name each is bound to: gridKill, gridDead, gridDamage or gridSurviveTime.
		gridKill=new UIElement_fightAttrGrid();
		gridKill.name="gridKill";
		gridKill.init(obj.transform.Find("gridKill").gameObject);
		registChild(gridKill);
		
		gridDead=new UIElement_fightAttrGrid();
		gridDead.name="gridDead";
		gridDead.init(obj.transform.Find("gridDead").gameObject);
		registChild(gridDead);
		
		gridDamage=new UIElement_fightAttrGrid();
		gridDamage.name="gridDamage";
		gridDamage.init(obj.transform.Find("gridDamage").gameObject);
		registChild(gridDamage);
		
		gridSurviveTime=new UIElement_fightAttrGrid();
		gridSurviveTime.name="gridSurviveTime";
		gridSurviveTime.init(obj.transform.Find("gridSurviveTime").gameObject);
		registChild(gridSurviveTime);
		
		expBg=new UIImage();
		expBg.name="expBg";
		expBg.init(obj.transform.Find("expBg").gameObject);
		registChild(expBg);
		
		// expBar, expEffect and lvUp are plain UIImage wrappers. This class holds no experience or
		// level numbers, only the objects that show them.
		expBar=new UIImage();
		expBar.name="expBar";
		expBar.init(obj.transform.Find("expBar").gameObject);
		registChild(expBar);
		
		expEffect=new UIImage();
		expEffect.name="expEffect";
		expEffect.init(obj.transform.Find("expEffect").gameObject);
		registChild(expEffect);
		
		lvBg=new UIImage();
		lvBg.name="lvBg";
		lvBg.init(obj.transform.Find("lvBg").gameObject);
		registChild(lvBg);
		
		levelTxt=new UIText();
		levelTxt.name="levelTxt";
		levelTxt.init(obj.transform.Find("levelTxt").gameObject);
		registChild(levelTxt);
		
		lvUp=new UIImage();
		lvUp.name="lvUp";
		lvUp.init(obj.transform.Find("lvUp").gameObject);
		registChild(lvUp);
		
		// If the retButton child is missing, Find returns null and the .gameObject access throws,
		// but only after every earlier child has already been registered.
		retButton=new UIButton();
		retButton.name="retButton";
		retButton.init(obj.transform.Find("retButton").gameObject);
		registChild(retButton);
	}
}
