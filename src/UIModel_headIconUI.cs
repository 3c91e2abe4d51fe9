/*
 * Binds the head-icon picker: a gray backdrop, a scroll background, a scroll view of
 * UIElement_headIcon entries, two skeleton-animated arrows and a confirm button. In init, each
 * part is attached to the same-named direct child of the root and registered with registChild.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using ShineEngine;

public class UIModel_headIconUI:UIModel
{
	public UIImage grayBg;
	public UIImage scrollBg;
	public UISScrollView<UIElement_headIcon> scrollHeadIcon;
	public UISkeletonGraphic leftArrow;
	public UISkeletonGraphic rightArrow;
	public UIButton btnSure;
	public UIModel_headIconUI()
	{
		
	}

	public override void init(GameObject obj)
	{
		base.init(obj);
		
		grayBg=new UIImage();
		grayBg.name="grayBg";
		grayBg.init(obj.transform.Find("grayBg").gameObject);
		registChild(grayBg);
		
		scrollBg=new UIImage();
		scrollBg.name="scrollBg";
		scrollBg.init(obj.transform.Find("scrollBg").gameObject);
		registChild(scrollBg);
		
		// The scroll view is generic over UIElement_headIcon. This method only binds the view to
		// its object and creates no icon entries.
		scrollHeadIcon=new UISScrollView<UIElement_headIcon>();
		scrollHeadIcon.name="scrollHeadIcon";
		scrollHeadIcon.init(obj.transform.Find("scrollHeadIcon").gameObject);
		registChild(scrollHeadIcon);
		
		leftArrow=new UISkeletonGraphic();
		leftArrow.name="leftArrow";
		leftArrow.init(obj.transform.Find("leftArrow").gameObject);
		registChild(leftArrow);
		
		rightArrow=new UISkeletonGraphic();
		rightArrow.name="rightArrow";
		rightArrow.init(obj.transform.Find("rightArrow").gameObject);
		registChild(rightArrow);
		
		btnSure=new UIButton();
		btnSure.name="btnSure";
		btnSure.init(obj.transform.Find("btnSure").gameObject);
		registChild(btnSure);
		
	}
}
