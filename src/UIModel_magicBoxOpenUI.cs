/*
 * Binds the magic-box opening result: a background, a label background, a congratulation text, a
 * skeleton-animated box, three reward items and a confirm button. In init, each part is created,
 * named after its field, attached to the same-named direct child of the root, and registered with
 * registChild in declaration order.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using ShineEngine;

public class UIModel_magicBoxOpenUI:UIModel
{
	public UIImage bg;
	public UIImage lblBg;
	public UIText lblCongratulation;
	public UISkeletonGraphic box;
	public UIElement_magicBoxRewardItem reward_1;
	public UIElement_magicBoxRewardItem reward_2;
	public UIElement_magicBoxRewardItem reward_3;
	public UIButton btnSure;
	public UIModel_magicBoxOpenUI()
	{
		
	}

	public override void init(GameObject obj)
	{
		base.init(obj);
		
		bg=new UIImage();
		bg.name="bg";
		bg.init(obj.transform.Find("bg").gameObject);
		registChild(bg);
		
		lblBg=new UIImage();
		lblBg.name="lblBg";
		lblBg.init(obj.transform.Find("lblBg").gameObject);
		registChild(lblBg);
		
		lblCongratulation=new UIText();
		lblCongratulation.name="lblCongratulation";
		lblCongratulation.init(obj.transform.Find("lblCongratulation").gameObject);
		registChild(lblCongratulation);
		
		box=new UISkeletonGraphic();
		box.name="box";
		box.init(obj.transform.Find("box").gameObject);
		registChild(box);
		
		// Exactly three reward slots exist, as the fields reward_1 to reward_3. This class holds
		// no reward data and has no slot for a fourth reward.
		reward_1=new UIElement_magicBoxRewardItem();
		reward_1.name="reward_1";
		reward_1.init(obj.transform.Find("reward_1").gameObject);
		registChild(reward_1);
		
		reward_2=new UIElement_magicBoxRewardItem();
		reward_2.name="reward_2";
		reward_2.init(obj.transform.Find("reward_2").gameObject);
		registChild(reward_2);
		
		reward_3=new UIElement_magicBoxRewardItem();
		reward_3.name="reward_3";
		reward_3.init(obj.transform.Find("reward_3").gameObject);
		registChild(reward_3);
		
		btnSure=new UIButton();
		btnSure.name="btnSure";
		btnSure.init(obj.transform.Find("btnSure").gameObject);
		registChild(btnSure);
		
	}
}
