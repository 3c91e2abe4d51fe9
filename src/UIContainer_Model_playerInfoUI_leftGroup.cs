/*
 * Binds an image, a text and five nested containers found as direct children of obj. Each nested
 * container's init runs during this init and performs its own Find calls inside its subtree. A
 * missing grandchild therefore aborts this init as well, leaving the remaining fields null.
 */
using UnityEngine;
using ShineEngine;

public class UIContainer_Model_playerInfoUI_leftGroup : UIContainer
{
	public UIImage bg;
	public UIText lblID;
	public UIContainer_Model_playerInfoUI_leftGroup_headIconGroup headIconGroup;
	public UIContainer_Model_playerInfoUI_leftGroup_nameEditGrop nameEditGrop;
	public UIContainer_Model_playerInfoUI_leftGroup_designationEditGrop_1 designationEditGrop_1;
	public UIContainer_Model_playerInfoUI_leftGroup_designationEditGrop_2 designationEditGrop_2;
	public UIContainer_Model_playerInfoUI_leftGroup_designationEditGrop_3 designationEditGrop_3;
	
	public override void init(GameObject obj)
	{
		base.init(obj);
		
		bg=new UIImage();
		bg.name="bg";
		bg.init(obj.transform.Find("bg").gameObject);
		registChild(bg);
		
		lblID=new UIText();
		lblID.name="lblID";
		lblID.init(obj.transform.Find("lblID").gameObject);
		registChild(lblID);
		
		// From here on, each child is a container whose init binds its own children. The whole
		// subtree under headIconGroup, nameEditGrop and each designationEditGrop_N must be present
		// before this init can finish.
		headIconGroup=new UIContainer_Model_playerInfoUI_leftGroup_headIconGroup();
		headIconGroup.name="headIconGroup";
		headIconGroup.init(obj.transform.Find("headIconGroup").gameObject);
		registChild(headIconGroup);
		
		nameEditGrop=new UIContainer_Model_playerInfoUI_leftGroup_nameEditGrop();
		nameEditGrop.name="nameEditGrop";
		nameEditGrop.init(obj.transform.Find("nameEditGrop").gameObject);
		registChild(nameEditGrop);
		
		// The three designation groups are separate classes with identical members. Each one is
		// initialised on its own numbered child, so the three sets of button and text wrappers
		// never share objects.
		designationEditGrop_1=new UIContainer_Model_playerInfoUI_leftGroup_designationEditGrop_1();
		designationEditGrop_1.name="designationEditGrop_1";
		designationEditGrop_1.init(obj.transform.Find("designationEditGrop_1").gameObject);
		registChild(designationEditGrop_1);
		
		designationEditGrop_2=new UIContainer_Model_playerInfoUI_leftGroup_designationEditGrop_2();
		designationEditGrop_2.name="designationEditGrop_2";
		designationEditGrop_2.init(obj.transform.Find("designationEditGrop_2").gameObject);
		registChild(designationEditGrop_2);
		
		designationEditGrop_3=new UIContainer_Model_playerInfoUI_leftGroup_designationEditGrop_3();
		designationEditGrop_3.name="designationEditGrop_3";
		designationEditGrop_3.init(obj.transform.Find("designationEditGrop_3").gameObject);
		registChild(designationEditGrop_3);
	}
}
