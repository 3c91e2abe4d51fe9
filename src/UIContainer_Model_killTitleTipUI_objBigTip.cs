/*
 * Wraps a large tip made of a background image, two nested head groups, a skeleton graphic and an
 * image frame container. init finds each named direct child of the given object, wraps it in the
 * listed type, initializes it and registers it in field order. The two head groups then bind their
 * own children under their own objects.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using ShineEngine;

/// <summary>
/// objBigTip
/// </summary>
public class UIContainer_Model_killTitleTipUI_objBigTip:UIContainer
{
	public UIImage imgDarkBg;
	public UIContainer_Model_killTitleTipUI_objBigTip_objLeftHead objLeftHead;
	public UIContainer_Model_killTitleTipUI_objBigTip_objRightHead objRightHead;
	public UISkeletonGraphic xAnimation;
	public UIImageFrameContainer imgKillTip;
	public UIContainer_Model_killTitleTipUI_objBigTip()
	{
		
	}

	public override void init(GameObject obj)
	{
		base.init(obj);

		imgDarkBg=new UIImage();
		imgDarkBg.name="imgDarkBg";
		imgDarkBg.init(obj.transform.Find("imgDarkBg").gameObject);
		registChild(imgDarkBg);

		objLeftHead=new UIContainer_Model_killTitleTipUI_objBigTip_objLeftHead();
		objLeftHead.name="objLeftHead";
		objLeftHead.init(obj.transform.Find("objLeftHead").gameObject);
		registChild(objLeftHead);

		objRightHead=new UIContainer_Model_killTitleTipUI_objBigTip_objRightHead();
		objRightHead.name="objRightHead";
		objRightHead.init(obj.transform.Find("objRightHead").gameObject);
		registChild(objRightHead);

		// xAnimation is bound after both head groups, so an exception in either head group's init
		// stops before this wrapper exists.
		xAnimation=new UISkeletonGraphic();
		xAnimation.name="xAnimation";
		xAnimation.init(obj.transform.Find("xAnimation").gameObject);
		registChild(xAnimation);

		imgKillTip=new UIImageFrameContainer();
		imgKillTip.name="imgKillTip";
		imgKillTip.init(obj.transform.Find("imgKillTip").gameObject);
		registChild(imgKillTip);

	}
}
