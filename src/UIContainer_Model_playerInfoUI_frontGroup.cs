/*
 * Binds nine direct children of obj (six images, two texts and a button) after the base setup.
 * Each child is looked up by an exact name, wrapped, named and registered. Any missing name makes
 * Find return null and init throw, leaving the later fields null.
 */
using UnityEngine;
using ShineEngine;

public class UIContainer_Model_playerInfoUI_frontGroup : UIContainer
{
	public UIImage bg;
	public UIText lblSegment;
	public UIImage segmentEffectBack;
	public UIImage imgSegment;
	public UIImage segmentEffectFront;
	public UIImage lableBg;
	public UIText lblIntegral;
	public UIText lbIntegralNumber;
	public UIButton btnSegment;
	
	public override void init(GameObject obj)
	{
		base.init(obj);
		
		bg=new UIImage();
		bg.name="bg";
		bg.init(obj.transform.Find("bg").gameObject);
		registChild(bg);
		
		lblSegment=new UIText();
		lblSegment.name="lblSegment";
		lblSegment.init(obj.transform.Find("lblSegment").gameObject);
		registChild(lblSegment);
		
		// The three segment images are registered in the order back effect, segment image, front
		// effect. That order comes from these statements, not from sibling order in the hierarchy.
		segmentEffectBack=new UIImage();
		segmentEffectBack.name="segmentEffectBack";
		segmentEffectBack.init(obj.transform.Find("segmentEffectBack").gameObject);
		registChild(segmentEffectBack);
		
		imgSegment=new UIImage();
		imgSegment.name="imgSegment";
		imgSegment.init(obj.transform.Find("imgSegment").gameObject);
		registChild(imgSegment);
		
		segmentEffectFront=new UIImage();
		segmentEffectFront.name="segmentEffectFront";
		segmentEffectFront.init(obj.transform.Find("segmentEffectFront").gameObject);
		registChild(segmentEffectFront);
		
		// The lookup strings lableBg and lbIntegralNumber must match the child objects exactly as
		// spelled here.
		lableBg=new UIImage();
		lableBg.name="lableBg";
		lableBg.init(obj.transform.Find("lableBg").gameObject);
		registChild(lableBg);
		
		lblIntegral=new UIText();
		lblIntegral.name="lblIntegral";
		lblIntegral.init(obj.transform.Find("lblIntegral").gameObject);
		registChild(lblIntegral);
		
		lbIntegralNumber=new UIText();
		lbIntegralNumber.name="lbIntegralNumber";
		lbIntegralNumber.init(obj.transform.Find("lbIntegralNumber").gameObject);
		registChild(lbIntegralNumber);
		
		btnSegment=new UIButton();
		btnSegment.name="btnSegment";
		btnSegment.init(obj.transform.Find("btnSegment").gameObject);
		registChild(btnSegment);
	}
}
