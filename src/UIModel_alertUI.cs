/*
 * Binds the six children of a UIModel root: two images, a content text and three buttons.
 * base.init(obj) runs first, then each child is found by name under obj, initialised on that child
 * object and registered in the order listed.
 */
using UnityEngine;
using UnityEngine.UI;
using ShineEngine;


/// <summary>
/// alertUI(自动化生成，请勿修改)
/// </summary>
public class UIModel_alertUI:UIModel
{
	public UIImage imgBlock;

	public UIImage box;

	public UIText txtContent;

	public UIButton btnSure;

	public UIButton btnCancle;

	public UIButton btnClose;

	public UIModel_alertUI()
	{
		
	}

	public override void init(GameObject obj)
	{
		base.init(obj);
		
		// imgBlock is registered before box, so it comes first in this model's child order.
		imgBlock=new UIImage();
imgBlock.name="imgBlock";
		imgBlock.init(obj.transform.Find("imgBlock").gameObject);
		registChild(imgBlock);
		box=new UIImage();
box.name="box";
		box.init(obj.transform.Find("box").gameObject);
		registChild(box);
		txtContent=new UIText();
txtContent.name="txtContent";
		txtContent.init(obj.transform.Find("txtContent").gameObject);
		registChild(txtContent);
		btnSure=new UIButton();
btnSure.name="btnSure";
		btnSure.init(obj.transform.Find("btnSure").gameObject);
		registChild(btnSure);
		// The field and the child are spelled btnCancle; the Find string must keep that spelling
		// to match the prefab.
		btnCancle=new UIButton();
btnCancle.name="btnCancle";
		btnCancle.init(obj.transform.Find("btnCancle").gameObject);
		registChild(btnCancle);
		btnClose=new UIButton();
btnClose.name="btnClose";
		btnClose.init(obj.transform.Find("btnClose").gameObject);
		registChild(btnClose);
		
	}
	
}
