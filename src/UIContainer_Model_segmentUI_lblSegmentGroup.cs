/*
 * Binds six text children, lblScore_1 through lblScore_6, after the base setup. Each is found by
 * exact direct-child name, wrapped and registered in ascending order. A missing name throws,
 * leaving the higher-numbered fields null.
 */
using UnityEngine;
using ShineEngine;

public class UIContainer_Model_segmentUI_lblSegmentGroup : UIContainer
{
	public UIText lblScore_1;
	public UIText lblScore_2;
	public UIText lblScore_3;
	public UIText lblScore_4;
	public UIText lblScore_5;
	public UIText lblScore_6;
	
	public override void init(GameObject obj)
	{
		base.init(obj);
		
		// The numbering starts at 1, so lblScore_1 is the first child registered. Code that
		// indexes from 0 must add 1 to reach the matching field, for example index 2 maps to
		// lblScore_3.
		lblScore_1=new UIText();
		lblScore_1.name="lblScore_1";
		lblScore_1.init(obj.transform.Find("lblScore_1").gameObject);
		registChild(lblScore_1);
		
		lblScore_2=new UIText();
		lblScore_2.name="lblScore_2";
		lblScore_2.init(obj.transform.Find("lblScore_2").gameObject);
		registChild(lblScore_2);
		
		lblScore_3=new UIText();
		lblScore_3.name="lblScore_3";
		lblScore_3.init(obj.transform.Find("lblScore_3").gameObject);
		registChild(lblScore_3);
		
		lblScore_4=new UIText();
		lblScore_4.name="lblScore_4";
		lblScore_4.init(obj.transform.Find("lblScore_4").gameObject);
		registChild(lblScore_4);
		
		lblScore_5=new UIText();
		lblScore_5.name="lblScore_5";
		lblScore_5.init(obj.transform.Find("lblScore_5").gameObject);
		registChild(lblScore_5);
		
		lblScore_6=new UIText();
		lblScore_6.name="lblScore_6";
		lblScore_6.init(obj.transform.Find("lblScore_6").gameObject);
		registChild(lblScore_6);
	}
}
