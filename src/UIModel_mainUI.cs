/*
 * Binds the main menu: two background images, a skeleton animation, three nested containers
 * (playerInfo, characterList and quickStart) and five buttons (btnSet, rankBt, btnMagicBox,
 * characterBt and soloBt). init creates each part, names it after its field, attaches it to the
 * same-named direct child of the root, and registers it with registChild. All eleven fields are
 * null until init runs.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using ShineEngine;

public class UIModel_mainUI:UIModel
{
	public UIImage bg;
	public UIImage paintAnimationBg;
	public UISkeletonGraphic paintAnimation;
	public UIContainer_Model_mainUI_playerInfo playerInfo;
	public UIContainer_Model_mainUI_characterList characterList;
	public UIContainer_Model_mainUI_quickStart quickStart;
	public UIButton btnSet;
	public UIButton rankBt;
	public UIButton btnMagicBox;
	public UIButton characterBt;
	public UIButton soloBt;
	public UIModel_mainUI()
	{
		
	}

	public override void init(GameObject obj)
	{
		// base.init(obj) comes first, so the base class is set up before any child is registered.
		// The lookups below read only obj.transform.
		base.init(obj);
		
		bg=new UIImage();
		bg.name="bg";
		bg.init(obj.transform.Find("bg").gameObject);
		registChild(bg);
		
		paintAnimationBg=new UIImage();
		paintAnimationBg.name="paintAnimationBg";
		paintAnimationBg.init(obj.transform.Find("paintAnimationBg").gameObject);
		registChild(paintAnimationBg);
		
		paintAnimation=new UISkeletonGraphic();
		paintAnimation.name="paintAnimation";
		paintAnimation.init(obj.transform.Find("paintAnimation").gameObject);
		registChild(paintAnimation);
		
		// The three containers are bound as whole objects; this method does not look up their
		// inner children.
		playerInfo=new UIContainer_Model_mainUI_playerInfo();
		playerInfo.name="playerInfo";
		playerInfo.init(obj.transform.Find("playerInfo").gameObject);
		registChild(playerInfo);
		
		characterList=new UIContainer_Model_mainUI_characterList();
		characterList.name="characterList";
		characterList.init(obj.transform.Find("characterList").gameObject);
		registChild(characterList);
		
		quickStart=new UIContainer_Model_mainUI_quickStart();
		quickStart.name="quickStart";
		quickStart.init(obj.transform.Find("quickStart").gameObject);
		registChild(quickStart);
		
		btnSet=new UIButton();
		btnSet.name="btnSet";
		btnSet.init(obj.transform.Find("btnSet").gameObject);
		registChild(btnSet);
		
		rankBt=new UIButton();
		rankBt.name="rankBt";
		rankBt.init(obj.transform.Find("rankBt").gameObject);
		registChild(rankBt);
		
		btnMagicBox=new UIButton();
		btnMagicBox.name="btnMagicBox";
		btnMagicBox.init(obj.transform.Find("btnMagicBox").gameObject);
		registChild(btnMagicBox);
		
		characterBt=new UIButton();
		characterBt.name="characterBt";
		characterBt.init(obj.transform.Find("characterBt").gameObject);
		registChild(characterBt);
		
		soloBt=new UIButton();
		soloBt.name="soloBt";
		soloBt.init(obj.transform.Find("soloBt").gameObject);
		registChild(soloBt);
		
	}
}
