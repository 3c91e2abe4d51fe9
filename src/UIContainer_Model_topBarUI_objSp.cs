/*
 * Wires a container with three children, bg, btnAdd and Text, each found under obj, initialised on
 * its own object and registered in order.
 */
using UnityEngine;
using UnityEngine.UI;
using ShineEngine;


/// <summary>
/// 体力对象
/// </summary>
public class UIContainer_Model_topBarUI_objSp:UIContainer
{
	public UIImage bg;

	public UIButton btnAdd;

	public UIText Text;

	public UIContainer_Model_topBarUI_objSp()
	{
		
	}

	public override void init(GameObject obj)
	{
		base.init(obj);
		
		// Only direct children of obj named exactly bg, btnAdd and Text are found; a missing one
		// makes .gameObject throw on Find's null result.
		bg=new UIImage();
bg.name="bg";
		bg.init(obj.transform.Find("bg").gameObject);
		registChild(bg);
		btnAdd=new UIButton();
btnAdd.name="btnAdd";
		btnAdd.init(obj.transform.Find("btnAdd").gameObject);
		registChild(btnAdd);
		Text=new UIText();
Text.name="Text";
		Text.init(obj.transform.Find("Text").gameObject);
		registChild(Text);
		
	}
	
}
