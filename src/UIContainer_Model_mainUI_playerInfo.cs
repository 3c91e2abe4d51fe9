/*
 * Wraps a player info panel of eleven children: images for name, experience, head and level, two
 * text fields, a blood bar, a pinNum image and a donate button. init finds each child by exact
 * name as a direct child of the given object and creates the listed wrapper type. It then
 * initializes the wrapper with that child and registers it, in the order the fields are declared.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using ShineEngine;

/// <summary>
/// playerInfo
/// </summary>
public class UIContainer_Model_mainUI_playerInfo:UIContainer
{
	public UIImage nameBg;
	public UIImage expBar;
	public UIImage expBarBg;
	public UIImage headIcon;
	public UIImage headBox;
	public UIText nameTxt;
	public UIImage lvBg;
	public UIText lvTxt;
	/// <summary>
	/// pin is the only UIBloodBar here, and pinNum beside it is a UIImage, not a text; nothing in
	/// this class links their values.
	/// </summary>
	public UIBloodBar pin;
	public UIImage pinNum;
	public UIButton btnDonate;
	public UIContainer_Model_mainUI_playerInfo()
	{
		
	}

	public override void init(GameObject obj)
	{
		base.init(obj);

		nameBg=new UIImage();
		nameBg.name="nameBg";
		nameBg.init(obj.transform.Find("nameBg").gameObject);
		registChild(nameBg);

		// expBar and expBarBg are separate images, with expBar registered first, and this class
		// sets no value on either.
		expBar=new UIImage();
		expBar.name="expBar";
		expBar.init(obj.transform.Find("expBar").gameObject);
		registChild(expBar);

		expBarBg=new UIImage();
		expBarBg.name="expBarBg";
		expBarBg.init(obj.transform.Find("expBarBg").gameObject);
		registChild(expBarBg);

		headIcon=new UIImage();
		headIcon.name="headIcon";
		headIcon.init(obj.transform.Find("headIcon").gameObject);
		registChild(headIcon);

		headBox=new UIImage();
		headBox.name="headBox";
		headBox.init(obj.transform.Find("headBox").gameObject);
		registChild(headBox);

		nameTxt=new UIText();
		nameTxt.name="nameTxt";
		nameTxt.init(obj.transform.Find("nameTxt").gameObject);
		registChild(nameTxt);

		lvBg=new UIImage();
		lvBg.name="lvBg";
		lvBg.init(obj.transform.Find("lvBg").gameObject);
		registChild(lvBg);

		lvTxt=new UIText();
		lvTxt.name="lvTxt";
		lvTxt.init(obj.transform.Find("lvTxt").gameObject);
		registChild(lvTxt);

		pin=new UIBloodBar();
		pin.name="pin";
		pin.init(obj.transform.Find("pin").gameObject);
		registChild(pin);

		pinNum=new UIImage();
		pinNum.name="pinNum";
		pinNum.init(obj.transform.Find("pinNum").gameObject);
		registChild(pinNum);

		btnDonate=new UIButton();
		btnDonate.name="btnDonate";
		btnDonate.init(obj.transform.Find("btnDonate").gameObject);
		registChild(btnDonate);

	}
}
