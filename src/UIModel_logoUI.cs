/*
 * Binds the logo screen's background, logo and click-to-start images, plus two buttons, wxBt and
 * ykBt. During init, each part is attached to the same-named direct child of the root and then
 * registered with registChild.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using ShineEngine;

public class UIModel_logoUI:UIModel
{
	public UIImage bg;
	public UIImage logo;
	public UIImage clickToStart;
	public UIButton wxBt;
	public UIButton ykBt;
	public UIModel_logoUI()
	{
		
	}

	public override void init(GameObject obj)
	{
		base.init(obj);
		
		bg=new UIImage();
		bg.name="bg";
		bg.init(obj.transform.Find("bg").gameObject);
		registChild(bg);
		
		logo=new UIImage();
		logo.name="logo";
		logo.init(obj.transform.Find("logo").gameObject);
		registChild(logo);
		
		clickToStart=new UIImage();
		clickToStart.name="clickToStart";
		clickToStart.init(obj.transform.Find("clickToStart").gameObject);
		registChild(clickToStart);
		
		wxBt=new UIButton();
		wxBt.name="wxBt";
		wxBt.init(obj.transform.Find("wxBt").gameObject);
		registChild(wxBt);
		
		// ykBt is bound last, so a missing child here throws only after the other four parts are
		// registered.
		ykBt=new UIButton();
		ykBt.name="ykBt";
		ykBt.init(obj.transform.Find("ykBt").gameObject);
		registChild(ykBt);
		
	}
}
