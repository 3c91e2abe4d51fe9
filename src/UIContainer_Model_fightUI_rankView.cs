/*
 * Builds the wrappers for a ranking panel: a background, a title, ten rank rows, a highlight image
 * and a nested first-place group. init looks up each named direct child of the given object,
 * creates the matching wrapper type, initializes it with that child and passes it to registChild.
 * It handles the children one after another in field order. The nested group runs its own init,
 * which finds its children beneath its own object rather than this one.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using ShineEngine;

/// <summary>
/// rankView
/// </summary>
public class UIContainer_Model_fightUI_rankView:UIContainer
{
	public UIImage bg;
	public UIImage rankTitle;
	/// <summary>
	/// The ten rank rows are numbered from zero, so row index i maps to the field and child named
	/// rank_i; index 3 is rank_3, the fourth row.
	/// </summary>
	public UIElement_fightRankGrid rank_0;
	public UIElement_fightRankGrid rank_1;
	public UIElement_fightRankGrid rank_2;
	public UIElement_fightRankGrid rank_3;
	public UIElement_fightRankGrid rank_4;
	public UIElement_fightRankGrid rank_5;
	public UIElement_fightRankGrid rank_6;
	public UIElement_fightRankGrid rank_7;
	public UIElement_fightRankGrid rank_8;
	public UIElement_fightRankGrid rank_9;
	public UIImage heightArroundFirst;
	public UIContainer_Model_fightUI_rankView_objRankFirst objRankFirst;
	public UIContainer_Model_fightUI_rankView()
	{
		
	}

	public override void init(GameObject obj)
	{
		base.init(obj);

		bg=new UIImage();
		bg.name="bg";
		bg.init(obj.transform.Find("bg").gameObject);
		registChild(bg);

		rankTitle=new UIImage();
		rankTitle.name="rankTitle";
		rankTitle.init(obj.transform.Find("rankTitle").gameObject);
		registChild(rankTitle);

		rank_0=new UIElement_fightRankGrid();
		rank_0.name="rank_0";
		rank_0.init(obj.transform.Find("rank_0").gameObject);
		registChild(rank_0);

		rank_1=new UIElement_fightRankGrid();
		rank_1.name="rank_1";
		rank_1.init(obj.transform.Find("rank_1").gameObject);
		registChild(rank_1);

		rank_2=new UIElement_fightRankGrid();
		rank_2.name="rank_2";
		rank_2.init(obj.transform.Find("rank_2").gameObject);
		registChild(rank_2);

		rank_3=new UIElement_fightRankGrid();
		rank_3.name="rank_3";
		rank_3.init(obj.transform.Find("rank_3").gameObject);
		registChild(rank_3);

		rank_4=new UIElement_fightRankGrid();
		rank_4.name="rank_4";
		rank_4.init(obj.transform.Find("rank_4").gameObject);
		registChild(rank_4);

		rank_5=new UIElement_fightRankGrid();
		rank_5.name="rank_5";
		rank_5.init(obj.transform.Find("rank_5").gameObject);
		registChild(rank_5);

		rank_6=new UIElement_fightRankGrid();
		rank_6.name="rank_6";
		rank_6.init(obj.transform.Find("rank_6").gameObject);
		registChild(rank_6);

		rank_7=new UIElement_fightRankGrid();
		rank_7.name="rank_7";
		rank_7.init(obj.transform.Find("rank_7").gameObject);
		registChild(rank_7);

		rank_8=new UIElement_fightRankGrid();
		rank_8.name="rank_8";
		rank_8.init(obj.transform.Find("rank_8").gameObject);
		registChild(rank_8);

		rank_9=new UIElement_fightRankGrid();
		rank_9.name="rank_9";
		rank_9.init(obj.transform.Find("rank_9").gameObject);
		registChild(rank_9);

		heightArroundFirst=new UIImage();
		heightArroundFirst.name="heightArroundFirst";
		heightArroundFirst.init(obj.transform.Find("heightArroundFirst").gameObject);
		registChild(heightArroundFirst);

		// objRankFirst is initialized with its own child object, so its rankFirstBg and rankFirst
		// are found at objRankFirst/rankFirstBg and objRankFirst/rankFirst relative to this
		// panel's object. If either is missing, the exception comes from the nested init after
		// every earlier child here is already registered.
		objRankFirst=new UIContainer_Model_fightUI_rankView_objRankFirst();
		objRankFirst.name="objRankFirst";
		objRankFirst.init(obj.transform.Find("objRankFirst").gameObject);
		registChild(objRankFirst);

	}
}
