/*
 * Wraps thirteen named direct children of a root GameObject in typed widgets, in the same order
 * and with the same names as UIContainer_Model_oneVsOneUI_leftRight. The one difference is that
 * imgDark here is a UIImageFrameContainer rather than a UIImage. Code that handles both sides
 * alike cannot treat their imgDark fields as the same type. All fields stay null until init runs.
 */
using UnityEngine;
using ShineEngine;

public class UIContainer_Model_oneVsOneUI_rightObj : UIContainer
{
	public UISkeletonGraphic paint;
	public UIImageFrameContainer imgDark;
	public UIImage imgInfoBg;
	public UIText txtName;
	public UIImage imgHead;
	public UIImage imgHeadBox;
	public UIImage imgRank;
	public UIText txtWinCountDes;
	public UIText txtWinPercentDes;
	public UIText txtUseCountDes;
	public UIText txtWinCount;
	public UIText txtWinPercent;
	public UIText txtUseCount;
	
	/// <summary>
	/// Each Find call looks only at immediate children of obj and returns null when the name is
	/// absent. The .gameObject after it then throws, leaving every earlier child registered and
	/// every later field null.
	/// </summary>
	public override void init(GameObject obj)
	{
		base.init(obj);
		
		paint=new UISkeletonGraphic();
		paint.name="paint";
		paint.init(obj.transform.Find("paint").gameObject);
		registChild(paint);
		
		// imgDark is built as a UIImageFrameContainer, so its own init receives the imgDark child
		// and prepares it differently from the plain UIImage used on the left-hand panel.
		imgDark=new UIImageFrameContainer();
		imgDark.name="imgDark";
		imgDark.init(obj.transform.Find("imgDark").gameObject);
		registChild(imgDark);
		
		imgInfoBg=new UIImage();
		imgInfoBg.name="imgInfoBg";
		imgInfoBg.init(obj.transform.Find("imgInfoBg").gameObject);
		registChild(imgInfoBg);
		
		txtName=new UIText();
		txtName.name="txtName";
		txtName.init(obj.transform.Find("txtName").gameObject);
		registChild(txtName);
		
		imgHead=new UIImage();
		imgHead.name="imgHead";
		imgHead.init(obj.transform.Find("imgHead").gameObject);
		registChild(imgHead);
		
		imgHeadBox=new UIImage();
		imgHeadBox.name="imgHeadBox";
		imgHeadBox.init(obj.transform.Find("imgHeadBox").gameObject);
		registChild(imgHeadBox);
		
		imgRank=new UIImage();
		imgRank.name="imgRank";
		imgRank.init(obj.transform.Find("imgRank").gameObject);
		registChild(imgRank);
		
		txtWinCountDes=new UIText();
		txtWinCountDes.name="txtWinCountDes";
		txtWinCountDes.init(obj.transform.Find("txtWinCountDes").gameObject);
		registChild(txtWinCountDes);
		
		txtWinPercentDes=new UIText();
		txtWinPercentDes.name="txtWinPercentDes";
		txtWinPercentDes.init(obj.transform.Find("txtWinPercentDes").gameObject);
		registChild(txtWinPercentDes);
		
		txtUseCountDes=new UIText();
		txtUseCountDes.name="txtUseCountDes";
		txtUseCountDes.init(obj.transform.Find("txtUseCountDes").gameObject);
		registChild(txtUseCountDes);
		
		txtWinCount=new UIText();
		txtWinCount.name="txtWinCount";
		txtWinCount.init(obj.transform.Find("txtWinCount").gameObject);
		registChild(txtWinCount);
		
		txtWinPercent=new UIText();
		txtWinPercent.name="txtWinPercent";
		txtWinPercent.init(obj.transform.Find("txtWinPercent").gameObject);
		registChild(txtWinPercent);
		
		txtUseCount=new UIText();
		txtUseCount.name="txtUseCount";
		txtUseCount.init(obj.transform.Find("txtUseCount").gameObject);
		registChild(txtUseCount);
	}
}
