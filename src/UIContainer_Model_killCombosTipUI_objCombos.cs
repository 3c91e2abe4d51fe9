/*
 * Wraps a combo counter made of an image named imgCombosTxt and a text element named
 * txtCombosCount, each found by name as a direct child of the object passed to init, initialized,
 * then registered.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using ShineEngine;

/// <summary>
/// objCombos
/// </summary>
public class UIContainer_Model_killCombosTipUI_objCombos:UIContainer
{
	public UIImage imgCombosTxt;
	public UIText txtCombosCount;
	public UIContainer_Model_killCombosTipUI_objCombos()
	{
		
	}

	public override void init(GameObject obj)
	{
		base.init(obj);

		imgCombosTxt=new UIImage();
		imgCombosTxt.name="imgCombosTxt";
		imgCombosTxt.init(obj.transform.Find("imgCombosTxt").gameObject);
		registChild(imgCombosTxt);

		txtCombosCount=new UIText();
		txtCombosCount.name="txtCombosCount";
		txtCombosCount.init(obj.transform.Find("txtCombosCount").gameObject);
		registChild(txtCombosCount);

	}
}
