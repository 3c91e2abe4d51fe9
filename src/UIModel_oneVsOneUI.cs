/*
 * Binds the one-versus-one screen: a background, left and right side containers, an imgVs image,
 * start and cancel buttons, and a rule container. init creates each part, names it after its
 * field, attaches it to the same-named direct child of the root, and registers it with
 * registChild.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using ShineEngine;

public class UIModel_oneVsOneUI:UIModel
{
	public UIImage bg;
	public UIContainer_Model_oneVsOneUI_leftObj leftObj;
	public UIContainer_Model_oneVsOneUI_rightObj rightObj;
	public UIImage imgVs;
	public UIButton btnStart;
	public UIButton btnCancle;
	public UIContainer_Model_oneVsOneUI_objRule objRule;
	public UIModel_oneVsOneUI()
	{
		
	}

	public override void init(GameObject obj)
	{
		base.init(obj);
		
		bg=new UIImage();
		bg.name="bg";
		bg.init(obj.transform.Find("bg").gameObject);
		registChild(bg);
		
		// leftObj and rightObj use separate container types, UIContainer_Model_oneVsOneUI_leftObj
		// and UIContainer_Model_oneVsOneUI_rightObj, so the two sides cannot be swapped as fields.
		leftObj=new UIContainer_Model_oneVsOneUI_leftObj();
		leftObj.name="leftObj";
		leftObj.init(obj.transform.Find("leftObj").gameObject);
		registChild(leftObj);
		
		rightObj=new UIContainer_Model_oneVsOneUI_rightObj();
		rightObj.name="rightObj";
		rightObj.init(obj.transform.Find("rightObj").gameObject);
		registChild(rightObj);
		
		imgVs=new UIImage();
		imgVs.name="imgVs";
		imgVs.init(obj.transform.Find("imgVs").gameObject);
		registChild(imgVs);
		
		btnStart=new UIButton();
		btnStart.name="btnStart";
		btnStart.init(obj.transform.Find("btnStart").gameObject);
		registChild(btnStart);
		
		btnCancle=new UIButton();
		btnCancle.name="btnCancle";
		btnCancle.init(obj.transform.Find("btnCancle").gameObject);
		registChild(btnCancle);
		
		objRule=new UIContainer_Model_oneVsOneUI_objRule();
		objRule.name="objRule";
		objRule.init(obj.transform.Find("objRule").gameObject);
		registChild(objRule);
		
	}
}
