/*
 * Binds ten image children of one scene object to typed UIImage wrappers so other code can reach
 * them as fields. When init receives the object, it looks up each child by its exact name. It
 * wraps that child, initializes the wrapper with it and passes the wrapper to registChild, going
 * in order from point_1 to point_10.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using ShineEngine;

/// <summary>
/// miniMap_points
/// </summary>
public class UIContainer_Model_fightUI_miniMap_points:UIContainer
{
	/// <summary>
	/// The ten point fields stay null until init runs; after that, each refers to the wrapper for
	/// the child of the same name.
	/// </summary>
	public UIImage point_1;
	public UIImage point_2;
	public UIImage point_3;
	public UIImage point_4;
	public UIImage point_5;
	public UIImage point_6;
	public UIImage point_7;
	public UIImage point_8;
	public UIImage point_9;
	public UIImage point_10;
	public UIContainer_Model_fightUI_miniMap_points()
	{
		
	}

	public override void init(GameObject obj)
	{
		base.init(obj);

		// Transform.Find matches only direct children by exact name. If a point child is missing
		// or renamed, Find returns null and the .gameObject access throws, which stops init before
		// the later points are bound.
		point_1=new UIImage();
		point_1.name="point_1";
		point_1.init(obj.transform.Find("point_1").gameObject);
		registChild(point_1);

		point_2=new UIImage();
		point_2.name="point_2";
		point_2.init(obj.transform.Find("point_2").gameObject);
		registChild(point_2);

		point_3=new UIImage();
		point_3.name="point_3";
		point_3.init(obj.transform.Find("point_3").gameObject);
		registChild(point_3);

		point_4=new UIImage();
		point_4.name="point_4";
		point_4.init(obj.transform.Find("point_4").gameObject);
		registChild(point_4);

		point_5=new UIImage();
		point_5.name="point_5";
		point_5.init(obj.transform.Find("point_5").gameObject);
		registChild(point_5);

		point_6=new UIImage();
		point_6.name="point_6";
		point_6.init(obj.transform.Find("point_6").gameObject);
		registChild(point_6);

		point_7=new UIImage();
		point_7.name="point_7";
		point_7.init(obj.transform.Find("point_7").gameObject);
		registChild(point_7);

		point_8=new UIImage();
		point_8.name="point_8";
		point_8.init(obj.transform.Find("point_8").gameObject);
		registChild(point_8);

		point_9=new UIImage();
		point_9.name="point_9";
		point_9.init(obj.transform.Find("point_9").gameObject);
		registChild(point_9);

		point_10=new UIImage();
		point_10.name="point_10";
		point_10.init(obj.transform.Find("point_10").gameObject);
		registChild(point_10);

	}
}
