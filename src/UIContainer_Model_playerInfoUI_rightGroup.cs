/*
 * Binds a background image, a title text and six nested stat containers found as direct children
 * of obj. Each nested container runs its own init on its subtree while this init runs. A missing
 * child at either level throws and leaves the remaining fields null. The six stat containers have
 * the same two-member layout.
 */
using UnityEngine;
using ShineEngine;

public class UIContainer_Model_playerInfoUI_rightGroup : UIContainer
{
	public UIImage bg;
	public UIText lblTitle;
	public UIContainer_Model_playerInfoUI_rightGroup_gameTimesGroup gameTimesGroup;
	public UIContainer_Model_playerInfoUI_rightGroup_totalKillGroup totalKillGroup;
	public UIContainer_Model_playerInfoUI_rightGroup_totalDeathGroup totalDeathGroup;
	public UIContainer_Model_playerInfoUI_rightGroup_heigestScore heigestScore;
	public UIContainer_Model_playerInfoUI_rightGroup_heigestSegment heigestSegment;
	public UIContainer_Model_playerInfoUI_rightGroup_totalTalent totalTalent;
	
	public override void init(GameObject obj)
	{
		base.init(obj);
		
		bg=new UIImage();
		bg.name="bg";
		bg.init(obj.transform.Find("bg").gameObject);
		registChild(bg);
		
		lblTitle=new UIText();
		lblTitle.name="lblTitle";
		lblTitle.init(obj.transform.Find("lblTitle").gameObject);
		registChild(lblTitle);
		
		// Each stat group wraps a bg image and an lblText inside its own subtree. The same child
		// names therefore appear under every group, and each lookup stays local to its group.
		gameTimesGroup=new UIContainer_Model_playerInfoUI_rightGroup_gameTimesGroup();
		gameTimesGroup.name="gameTimesGroup";
		gameTimesGroup.init(obj.transform.Find("gameTimesGroup").gameObject);
		registChild(gameTimesGroup);
		
		totalKillGroup=new UIContainer_Model_playerInfoUI_rightGroup_totalKillGroup();
		totalKillGroup.name="totalKillGroup";
		totalKillGroup.init(obj.transform.Find("totalKillGroup").gameObject);
		registChild(totalKillGroup);
		
		totalDeathGroup=new UIContainer_Model_playerInfoUI_rightGroup_totalDeathGroup();
		totalDeathGroup.name="totalDeathGroup";
		totalDeathGroup.init(obj.transform.Find("totalDeathGroup").gameObject);
		registChild(totalDeathGroup);
		
		// heigestScore and heigestSegment are located by these literal spellings, so the child
		// objects must carry exactly these names.
		heigestScore=new UIContainer_Model_playerInfoUI_rightGroup_heigestScore();
		heigestScore.name="heigestScore";
		heigestScore.init(obj.transform.Find("heigestScore").gameObject);
		registChild(heigestScore);
		
		heigestSegment=new UIContainer_Model_playerInfoUI_rightGroup_heigestSegment();
		heigestSegment.name="heigestSegment";
		heigestSegment.init(obj.transform.Find("heigestSegment").gameObject);
		registChild(heigestSegment);
		
		totalTalent=new UIContainer_Model_playerInfoUI_rightGroup_totalTalent();
		totalTalent.name="totalTalent";
		totalTalent.init(obj.transform.Find("totalTalent").gameObject);
		registChild(totalTalent);
	}
}
