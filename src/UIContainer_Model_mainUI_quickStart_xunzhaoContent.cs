/*
 * Wraps a quick-start panel group holding a button named btnCancle and two texts, txtEstimate and
 * txtActual. Each is found by exact name as a direct child of the object passed to init,
 * initialized with it and registered in that order.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using ShineEngine;

/// <summary>
/// quickStart(xunzhaoContent)
/// </summary>
public class UIContainer_Model_mainUI_quickStart_xunzhaoContent:UIContainer
{
	public UIButton btnCancle;
	public UIText txtEstimate;
	public UIText txtActual;
	public UIContainer_Model_mainUI_quickStart_xunzhaoContent()
	{
		
	}

	public override void init(GameObject obj)
	{
		base.init(obj);

		btnCancle=new UIButton();
		btnCancle.name="btnCancle";
		btnCancle.init(obj.transform.Find("btnCancle").gameObject);
		registChild(btnCancle);

		txtEstimate=new UIText();
		txtEstimate.name="txtEstimate";
		txtEstimate.init(obj.transform.Find("txtEstimate").gameObject);
		registChild(txtEstimate);

		txtActual=new UIText();
		txtActual.name="txtActual";
		txtActual.init(obj.transform.Find("txtActual").gameObject);
		registChild(txtActual);

	}
}
